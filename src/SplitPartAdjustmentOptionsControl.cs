/*
 * Builds an options panel with two track bars that set a BetterSplitButton's split size and split
 * glyph scaling. The constructor creates the track bars, writes the defaults under the isUpdating
 * guard and then applies both values once. Later, a value change in either bar calls UpdateView,
 * which copies both current values to the button.
 */
namespace ComponentOwl.BetterSplitButton.Samples.CSharp
{
    using System.ComponentModel;
    using System.Windows.Forms;

    /// <summary>
    /// Control implements sample app settings panel.
    /// </summary>
    [ToolboxItem(false)]
    internal sealed class SplitPartAdjustmentOptionsControl : UserControl
    {
        private const int DefaultSplitSize = 64;
        /// <summary>
        /// Stored on the track bar as 50, since that bar holds tenths.
        /// </summary>
        private const float DefaultSplitGlyphScaling = 5f;

        private readonly BetterSplitButton splitButton;
        /// <summary>
        /// Set only while the constructor writes defaults, so the ValueChanged handlers do not
        /// apply each one separately.
        /// </summary>
        private readonly bool isUpdating;

        private System.ComponentModel.IContainer components;
        private Label lSplitGlyphScaling;
        private TrackBar trackBarSplitGlyphScaling;
        private Label lSplitSize;
        private TrackBar trackBarSplitSize;

        /// <summary>
        /// Gets or sets the current split size set in the sample app.
        /// </summary>
        private int CurrentSplitSize
        {
            get
            {
                return trackBarSplitSize.Value;
            }

            set
            {
                // The value must lie in the bar's 0 to 130 range, or the TrackBar setter throws.
                trackBarSplitSize.Value = value;
            }
        }

        /// <summary>
        /// Gets or sets the current split glyph scaling set in the sample app.
        /// </summary>
        private float CurrentSplitGlyphScaling
        {
            get
            {
                // The bar holds tenths from 0 to 100, so the scaling ranges from 0.0 to 10.0; a
                // bar value of 50 gives 5.0.
                return trackBarSplitGlyphScaling.Value * 0.1f;
            }

            set
            {
                // The cast truncates toward zero, so 1.25 becomes 12 and reads back as 1.2; values
                // outside 0 to 10 fall outside the bar's range and are rejected by the track bar.
                trackBarSplitGlyphScaling.Value = (int)(value * 10f);
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SplitPartAdjustmentOptionsControl" /> class.
        /// </summary>
        /// <param name="splitButton">Instance of <see cref="BetterSplitButton" />.</param>
        public SplitPartAdjustmentOptionsControl(BetterSplitButton splitButton)
        {
            this.splitButton = splitButton;

            InitializeComponent();

            // These defaults replace the designer's initial bar values of 24 and 15.
            isUpdating = true;
            CurrentSplitSize = DefaultSplitSize;
            CurrentSplitGlyphScaling = DefaultSplitGlyphScaling;
            isUpdating = false;

            UpdateView();
        }

        private void TrackBarSplitSizeValueChanged(object sender, System.EventArgs e)
        {
            if (isUpdating)
            {
                return;
            }

            UpdateView();
        }

        private void TrackBarSplitGlyphScalingValueChanged(object sender, System.EventArgs e)
        {
            if (isUpdating)
            {
                return;
            }

            UpdateView();
        }

        private void UpdateView()
        {
            splitButton.SplitSize = CurrentSplitSize;
            splitButton.SplitGlyphScaling = CurrentSplitGlyphScaling;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// A large change of 10 moves glyph scaling by 1.0 and split size by 10 per step.
        /// </summary>
        private void InitializeComponent()
        {
            lSplitGlyphScaling = new Label();
            trackBarSplitGlyphScaling = new TrackBar();
            lSplitSize = new Label();
            trackBarSplitSize = new TrackBar();
            ((System.ComponentModel.ISupportInitialize)trackBarSplitGlyphScaling).BeginInit();
            ((System.ComponentModel.ISupportInitialize)trackBarSplitSize).BeginInit();
            SuspendLayout();
            //
            // lSplitGlyphScaling
            //
            lSplitGlyphScaling.Location = new System.Drawing.Point(0, 80);
            lSplitGlyphScaling.Name = "lSplitGlyphScaling";
            lSplitGlyphScaling.Size = new System.Drawing.Size(160, 29);
            lSplitGlyphScaling.TabIndex = 2;
            lSplitGlyphScaling.Text = "Split glyph scaling";
            //
            // trackBarSplitGlyphScaling
            //
            trackBarSplitGlyphScaling.LargeChange = 10;
            trackBarSplitGlyphScaling.Location = new System.Drawing.Point(0, 112);
            trackBarSplitGlyphScaling.Maximum = 100;
            trackBarSplitGlyphScaling.Name = "trackBarSplitGlyphScaling";
            trackBarSplitGlyphScaling.Size = new System.Drawing.Size(160, 42);
            trackBarSplitGlyphScaling.TabIndex = 3;
            trackBarSplitGlyphScaling.TickFrequency = 10;
            trackBarSplitGlyphScaling.Value = 15;
            trackBarSplitGlyphScaling.ValueChanged += TrackBarSplitGlyphScalingValueChanged;
            //
            // lSplitSize
            //
            lSplitSize.Location = new System.Drawing.Point(0, 0);
            lSplitSize.Name = "lSplitSize";
            lSplitSize.Size = new System.Drawing.Size(160, 24);
            lSplitSize.TabIndex = 0;
            lSplitSize.Text = "Split size";
            //
            // trackBarSplitSize
            //
            trackBarSplitSize.LargeChange = 10;
            trackBarSplitSize.Location = new System.Drawing.Point(0, 24);
            trackBarSplitSize.Maximum = 130;
            trackBarSplitSize.Name = "trackBarSplitSize";
            trackBarSplitSize.Size = new System.Drawing.Size(160, 42);
            trackBarSplitSize.TabIndex = 1;
            trackBarSplitSize.TickFrequency = 10;
            trackBarSplitSize.Value = 24;
            trackBarSplitSize.ValueChanged += TrackBarSplitSizeValueChanged;
            //
            // SplitPartAdjustmentOptionsControl
            //
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(lSplitGlyphScaling);
            Controls.Add(trackBarSplitGlyphScaling);
            Controls.Add(lSplitSize);
            Controls.Add(trackBarSplitSize);
            Name = "SplitPartAdjustmentOptionsControl";
            Size = new System.Drawing.Size(160, 160);
            ((System.ComponentModel.ISupportInitialize)trackBarSplitGlyphScaling).EndInit();
            ((System.ComponentModel.ISupportInitialize)trackBarSplitSize).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
