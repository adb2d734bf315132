namespace ComponentOwl.Samples
{
    using System.Drawing;

    internal static class WinFormsUtils
    {
        /// <summary>
        /// Creates a font of the system's default UI font family.
        /// </summary>
        public static Font CreateFont(float emSize)
        {
            return new Font(SystemFonts.DefaultFont.FontFamily, emSize);
        }
    }
}
