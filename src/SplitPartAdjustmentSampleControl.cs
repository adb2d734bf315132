/*
 * Builds the split part adjustment sample. A button with a two-item context menu is placed
 * directly on this sample control and shared, as one instance, by SetControls and a
 * SplitPartAdjustmentOptionsControl.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ComponentOwl.Samples;
using System.Drawing;

namespace ComponentOwl.BetterSplitButton.Samples.CSharp
{
    [SampleControl("Split Part Adjustment", "Properties", "Adjusting split part size and glyph scale.")]
    [ToolboxItem(false)]
    internal sealed class SplitPartAdjustmentSampleControl : SampleControl
    {
        /// <summary>
        /// SplitSize is left unset here, so the split part starts at BetterSplitButton's own
        /// default rather than the 64 used in the ImageList sample.
        /// </summary>
        public SplitPartAdjustmentSampleControl()
            : base(256, 64, true)
        {
            // create context menu
            var contextMenu = new ContextMenuStrip();
            // The initializer's Parent = this makes the button a child of this control during
            // construction, before SetControls receives it.
            contextMenu.Items.Add("Context menu item 1");
            contextMenu.Items.Add("Context menu item 1");

            // create split button
            var splitButton = new BetterSplitButton()
            {
                Text = "You can adjust the split part using Options.",
                    Parent = this,
                    ContextMenuStrip = contextMenu,
                    Size = new Size(256, 64),
                    Font = WinFormsUtils.CreateFont(10.0f),
            };

            // create options control
            var optionsControl = new SplitPartAdjustmentOptionsControl(splitButton);

            // set controls
            SetControls(splitButton, null, optionsControl);
        }
    }
}
