using System.ComponentModel;
using System.Windows.Forms;
using ComponentOwl.Samples;
using System.Drawing;

namespace ComponentOwl.BetterSplitButton.Samples.CSharp
{
    [SampleControl("Custom Behavior", "Properties", "Dropping the menu down from the whole button and blocking the Enter and Space keys.")]
    [ToolboxItem(false)]
    internal sealed class CustomBehaviorSampleControl : SampleControl
    {
        /// <summary>
        /// The button gets no text here; CustomBehaviorOptionsControl sets it to the behaviour applied.
        /// </summary>
        public CustomBehaviorSampleControl()
            : base(256, 64, true)
        {
            // create context menu
            var contextMenu = new ContextMenuStrip();
            contextMenu.Items.Add("Context menu item 1");
            contextMenu.Items.Add("Context menu item 2");

            // create split button
            var splitButton = new BetterSplitButton()
            {
                ContextMenuStrip = contextMenu,
                    Size = new Size(256, 64),
                    Font = WinFormsUtils.CreateFont(10.0f),
            };

            // create options control
            var optionsControl = new CustomBehaviorOptionsControl(splitButton);

            // set controls
            SetControls(splitButton, null, optionsControl);
        }
    }
}
