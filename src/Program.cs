namespace ComponentOwl.BetterSplitButton.Samples.CSharp
{
    using System;
    using System.Windows.Forms;
    using ComponentOwl.Samples;

    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            // This must come before any control is created, or the form is drawn without visual
            // styles.
            Application.EnableVisualStyles();
            Application.Run(new MainForm());
        }
    }
}
