// Stand-in for the split button control library that the samples demonstrate, which can't be
// had here. It does the split-button work the sample pages call for, and no more.
namespace ComponentOwl.BetterSplitButton
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using PushButtonState = System.Windows.Forms.VisualStyles.PushButtonState;

    /// <summary>
    /// Button with a drop-down part at its right edge, which shows the ContextMenuStrip.
    /// </summary>
    public class BetterSplitButton : Button
    {
        private enum Part
        {
            None,
            Button,
            Split
        }

        private int splitSize = 24;
        private float splitGlyphScaling = 1.5f;
        private ImageList splitImageList;
        private Part hotPart;
        private bool isPressed;

        public int SplitSize
        {
            get { return this.splitSize; }
            set { this.splitSize = value; this.Invalidate(); }
        }

        public float SplitGlyphScaling
        {
            get { return this.splitGlyphScaling; }
            set { this.splitGlyphScaling = value; this.Invalidate(); }
        }

        /// <summary>
        /// Images by state: 0 normal, 1 button part hot, 2 button part pressed, 3 split part hot,
        /// 4 split part pressed, 5 disabled. Null shows the glyph.
        /// </summary>
        public ImageList SplitImageList
        {
            get { return this.splitImageList; }
            set { this.splitImageList = value; this.Invalidate(); }
        }

        /// <summary>
        /// A click on the button part drops the menu down instead of raising Click.
        /// </summary>
        public bool AlwaysDropDown { get; set; }

        /// <summary>
        /// Enter and Space no longer click the button.
        /// </summary>
        public bool BlockEnterAndSpaceBar { get; set; }

        private Rectangle SplitRectangle
        {
            get { return new Rectangle(this.Width - this.splitSize, 0, this.splitSize, this.Height); }
        }

        private Rectangle ButtonRectangle
        {
            get { return new Rectangle(0, 0, this.Width - this.splitSize, this.Height); }
        }

        private Part PartAt(Point location)
        {
            if (!this.ClientRectangle.Contains(location))
                return Part.None;

            return this.SplitRectangle.Contains(location) ? Part.Split : Part.Button;
        }

        private void SetState(Part part, bool pressed)
        {
            if (part == this.hotPart && pressed == this.isPressed)
                return;

            this.hotPart = part;
            this.isPressed = pressed;
            this.Invalidate();
        }

        private void DropDown()
        {
            if (this.ContextMenuStrip != null)
                this.ContextMenuStrip.Show(this, new Point(0, this.Height));
        }

        protected override void OnClick(EventArgs e)
        {
            if (this.AlwaysDropDown)
                DropDown();
            else
                base.OnClick(e);
        }

        protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
        {
            if (this.BlockEnterAndSpaceBar && (keyData == Keys.Enter || keyData == Keys.Space))
                return true;

            return base.ProcessCmdKey(ref msg, keyData);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Some runtimes click on the release of Space alone.
            if (!(this.BlockEnterAndSpaceBar && e.KeyCode == Keys.Space))
                base.OnKeyUp(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            SetState(PartAt(e.Location), this.isPressed);
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            SetState(Part.None, false);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left && PartAt(e.Location) == Part.Split)
            {
                // The split part only drops the menu down; Button never sees the press, so no Click.
                SetState(Part.Split, true);
                DropDown();
                return;
            }

            base.OnMouseDown(e);
            if (e.Button == MouseButtons.Left)
                SetState(Part.Button, true);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            bool splitPressed = this.isPressed && this.hotPart == Part.Split;
            SetState(PartAt(e.Location), false);
            if (!splitPressed)
                base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            Graphics graphics = e.Graphics;
            Rectangle hotRectangle = this.hotPart == Part.Split ? this.SplitRectangle : this.ButtonRectangle;
            bool isHot = this.Enabled && this.hotPart != Part.None;

            Color lineColor = SystemColors.ControlDark;
            if (this.FlatStyle == FlatStyle.Flat)
            {
                using (SolidBrush brush = new SolidBrush(this.BackColor))
                    graphics.FillRectangle(brush, this.ClientRectangle);

                Color hotColor = this.isPressed ? this.FlatAppearance.MouseDownBackColor : this.FlatAppearance.MouseOverBackColor;
                if (isHot && !hotColor.IsEmpty)
                {
                    using (SolidBrush brush = new SolidBrush(hotColor))
                        graphics.FillRectangle(brush, hotRectangle);
                }

                lineColor = this.FlatAppearance.BorderColor.IsEmpty ? this.ForeColor : this.FlatAppearance.BorderColor;
                using (Pen pen = new Pen(lineColor))
                {
                    for (int i = 0; i < this.FlatAppearance.BorderSize; i++)
                        graphics.DrawRectangle(pen, i, i, this.Width - 1 - 2 * i, this.Height - 1 - 2 * i);
                }
            }
            else
            {
                ButtonRenderer.DrawButton(graphics, this.ClientRectangle, this.Enabled ? PushButtonState.Normal : PushButtonState.Disabled);
                if (isHot)
                    ButtonRenderer.DrawButton(graphics, hotRectangle, this.isPressed ? PushButtonState.Pressed : PushButtonState.Hot);
            }

            PaintButtonPart(graphics);
            if (this.splitSize > 0)
                PaintSplitPart(graphics, lineColor);
        }

        private void PaintButtonPart(Graphics graphics)
        {
            Rectangle content = Rectangle.Inflate(this.ButtonRectangle, -4, -4);

            if (this.Image != null)
                graphics.DrawImage(this.Image, Align(this.Image.Size, content, this.ImageAlign));

            TextFormatFlags flags = TextFormatFlags.WordBreak | TextFormatFlags.HorizontalCenter;
            Size textSize = TextRenderer.MeasureText(graphics, this.Text, this.Font, content.Size, flags);
            TextRenderer.DrawText(graphics, this.Text, this.Font, Align(textSize, content, this.TextAlign), this.Enabled ? this.ForeColor : SystemColors.GrayText, flags);

            if (this.Focused && this.ShowFocusCues)
                ControlPaint.DrawFocusRectangle(graphics, content);
        }

        private void PaintSplitPart(Graphics graphics, Color lineColor)
        {
            Rectangle split = this.SplitRectangle;
            using (Pen pen = new Pen(lineColor))
                graphics.DrawLine(pen, split.X, 4, split.X, this.Height - 5);

            if (this.splitImageList != null && this.splitImageList.Images.Count > 0)
            {
                int index = 0;
                if (!this.Enabled)
                    index = 5;
                else if (this.hotPart != Part.None)
                    index = (this.hotPart == Part.Split ? 3 : 1) + (this.isPressed ? 1 : 0);

                Image image = this.splitImageList.Images[Math.Min(index, this.splitImageList.Images.Count - 1)];
                graphics.DrawImage(image, Align(image.Size, split, ContentAlignment.MiddleCenter));
                return;
            }

            // Down arrow, 4 pixels wide at a scaling of 1.0.
            float halfWidth = 4f * this.splitGlyphScaling;
            float centerX = split.X + split.Width / 2f;
            float centerY = split.Y + split.Height / 2f;
            PointF[] arrow =
            {
                new PointF(centerX - halfWidth, centerY - halfWidth / 2f),
                new PointF(centerX + halfWidth, centerY - halfWidth / 2f),
                new PointF(centerX, centerY + halfWidth / 2f)
            };

            using (SolidBrush brush = new SolidBrush(this.Enabled ? this.ForeColor : SystemColors.GrayText))
                graphics.FillPolygon(brush, arrow);
        }

        private static Rectangle Align(Size size, Rectangle area, ContentAlignment alignment)
        {
            const ContentAlignment AnyCenter = ContentAlignment.TopCenter | ContentAlignment.MiddleCenter | ContentAlignment.BottomCenter;
            const ContentAlignment AnyRight = ContentAlignment.TopRight | ContentAlignment.MiddleRight | ContentAlignment.BottomRight;
            const ContentAlignment AnyMiddle = ContentAlignment.MiddleLeft | ContentAlignment.MiddleCenter | ContentAlignment.MiddleRight;
            const ContentAlignment AnyBottom = ContentAlignment.BottomLeft | ContentAlignment.BottomCenter | ContentAlignment.BottomRight;

            int x = area.X;
            if ((alignment & AnyCenter) != 0)
                x += (area.Width - size.Width) / 2;
            else if ((alignment & AnyRight) != 0)
                x = area.Right - size.Width;

            int y = area.Y;
            if ((alignment & AnyMiddle) != 0)
                y += (area.Height - size.Height) / 2;
            else if ((alignment & AnyBottom) != 0)
                y = area.Bottom - size.Height;

            return new Rectangle(new Point(x, y), size);
        }
    }
}
