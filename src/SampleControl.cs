namespace ComponentOwl.Samples
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Sample page: a content area of a fixed size, with the options panel beside it.
    /// </summary>
    internal abstract class SampleControl : UserControl
    {
        private readonly Size contentSize;
        private readonly bool center;
        private Control sampleControl;
        private Control contentControl;
        private Control optionsControl;

        protected SampleControl(int width, int height, bool center)
        {
            this.contentSize = new Size(width, height);
            this.center = center;
        }

        /// <summary>
        /// Shows contentControl, or sampleControl when it is null, in the content area and
        /// optionsControl beside it; sampleControl takes the focus when the page is shown.
        /// </summary>
        protected void SetControls(Control sampleControl, Control contentControl, Control optionsControl)
        {
            this.sampleControl = sampleControl;
            this.contentControl = contentControl ?? sampleControl;
            this.optionsControl = optionsControl;
            this.optionsControl.Dock = DockStyle.Right;
            this.Controls.Add(this.contentControl);
            this.Controls.Add(this.optionsControl);
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            if (this.contentControl == null)
                return;

            Rectangle area = this.DisplayRectangle;
            area.Width -= this.optionsControl.Width;
            Point location = area.Location;
            if (this.center)
                location.Offset((area.Width - this.contentSize.Width) / 2, (area.Height - this.contentSize.Height) / 2);

            this.contentControl.Bounds = new Rectangle(location, this.contentSize);
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            if (this.sampleControl != null)
                this.sampleControl.Select();
        }
    }
}
