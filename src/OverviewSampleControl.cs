/*
 * Builds the overview sample: an OverviewContentControl supplies the split button, and an
 * OverviewOptionsControl is bound to that same button before all three go to SetControls.
 */
using System.ComponentModel;
using System.Windows.Forms;
using ComponentOwl.Samples;

namespace ComponentOwl.BetterSplitButton.Samples.CSharp
{
    [SampleControl("Overview", "", "Overall look and feel of the Better SplitButton Control", SampleOptions.ControlRelated)]
    [ToolboxItem(false)]
    internal sealed class OverviewSampleControl : SampleControl
    {
        /// <summary>
        /// The options control is created after the content control because it needs the button
        /// that the content control exposes.
        /// </summary>
        public OverviewSampleControl()
            : base(256, 136, true)
        {
            // create content control
            OverviewContentControl contentControl = new OverviewContentControl();
            // create options control
            OverviewOptionsControl optionsControl = new OverviewOptionsControl(contentControl.SplitButton);
            // set controls
            SetControls(contentControl.SplitButton, contentControl, optionsControl);
        }
    }
}
