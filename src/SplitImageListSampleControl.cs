/*
 * Builds the ImageList sample for the split part. It makes a button with a two-item context menu
 * and a 64-pixel SplitSize, pairs it with an options control holding the same instance, and
 * supplies no separate content control.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ComponentOwl.Samples;
using System.Drawing;

namespace ComponentOwl.BetterSplitButton.Samples.CSharp
{
    [SampleControl("Split Part ImageList", "Properties", "How to use ImageList for the split part of the button.", SampleOptions.SplitPartRelated)]
    [ToolboxItem(false)]
    internal sealed class SplitImageListSampleControl : SampleControl
    {
        /// <summary>
        /// The button is passed as the shown control with null in the content slot; unlike the
        /// adjustment sample, its Parent is not set in the initializer.
        /// </summary>
        public SplitImageListSampleControl()
            : base(256, 64, true)
        {
            // create context menu
            var contextMenu = new ContextMenuStrip();
            // Both items are added before the menu is assigned as the button's ContextMenuStrip
            // below.
            contextMenu.Items.Add("Context menu item 1");
            contextMenu.Items.Add("Context menu item 1");

            // create split button
            var splitButton = new BetterSplitButton()
            {
                Text = "SplitButton with ImageList",
                    SplitSize = 64,
                    ContextMenuStrip = contextMenu,
                    Size = new Size(256, 64),
                    Font = WinFormsUtils.CreateFont(10.0f),
            };

            // create options control
            var optionsControl = new SplitImageListOptionsControl(splitButton);

            // set controls
            SetControls(splitButton, null, optionsControl);
        }
    }
}
