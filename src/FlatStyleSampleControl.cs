using System.ComponentModel;
using System.Windows.Forms;
using ComponentOwl.Samples;
using System.Drawing;

namespace ComponentOwl.BetterSplitButton.Samples.CSharp
{
    /// <summary>
    /// The "Properties" category lists this page under that tree node. No SampleOptions are given,
    /// so the description gets no line about which part the options concern.
    /// </summary>
    [SampleControl("Flat Style", "Properties", "Colors and border of the button in flat style.")]
    [ToolboxItem(false)]
    internal sealed class FlatStyleSampleControl : SampleControl
    {
        /// <summary>
        /// FlatAppearance, which FlatStyleOptionsControl sets, shows only in flat style.
        /// </summary>
        public FlatStyleSampleControl()
            : base(256, 64, true)
        {
            // create context menu
            var contextMenu = new ContextMenuStrip();
            // These items are what the split part drops down, because the menu becomes the
            // button's ContextMenuStrip.
            contextMenu.Items.Add("Context menu item 1");
            contextMenu.Items.Add("Context menu item 2");

            // create split button
            var splitButton = new BetterSplitButton()
            {
                Text = "SplitButton in flat style",
                    FlatStyle = FlatStyle.Flat,
                    ContextMenuStrip = contextMenu,
                    Size = new Size(256, 64),
                    Font = WinFormsUtils.CreateFont(10.0f),
            };

            // create options control
            var optionsControl = new FlatStyleOptionsControl(splitButton);

            // set controls
            SetControls(splitButton, null, optionsControl);
        }
    }
}
