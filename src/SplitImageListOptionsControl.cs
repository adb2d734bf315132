/*
 * Builds a small options panel whose two check boxes drive a BetterSplitButton passed in from
 * outside. One check box decides whether the button gets a six-image ImageList loaded from
 * embedded resources, and the other sets the button's Enabled state. The constructor loads the
 * images, creates the check boxes and checks both while the isUpdating guard mutes the change
 * handler, then pushes the state once through UpdateView. After that, each check box change goes
 * through the shared handler into UpdateView, which rewrites both button properties from the
 * current check box state.
 */
namespace ComponentOwl.BetterSplitButton.Samples.CSharp
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Reflection;
    using System.Windows.Forms;

    /// <summary>
    /// Control implements sample app settings panel.
    /// </summary>
    [ToolboxItem(false)]
    internal sealed class SplitImageListOptionsControl : UserControl
    {
        /// <summary>
        /// Used for both width and height of every image list entry.
        /// </summary>
        internal const int ImageListSize = 48;
        private const bool DefaultUseImageList = true;
        private const bool DefaultEnabled = true;

        /// <summary>
        /// Manifest resource names of the embedded state images; each must match an embedded
        /// resource exactly, otherwise GetManifestResourceStream returns null and the image load in
        /// the constructor fails.
        /// </summary>
        private const string PathStateButtonNormal = "ComponentOwl.BetterSplitButton.Samples.CSharp.Samples.SplitImageListSample.Resources.state-button-normal.png";
        private const string PathStateButtonHot = "ComponentOwl.BetterSplitButton.Samples.CSharp.Samples.SplitImageListSample.Resources.state-button-hot.png";
        private const string PathStateButtonPressed = "ComponentOwl.BetterSplitButton.Samples.CSharp.Samples.SplitImageListSample.Resources.state-button-pressed.png";
        private const string PathStateButtonDisabled = "ComponentOwl.BetterSplitButton.Samples.CSharp.Samples.SplitImageListSample.Resources.state-button-disabled.png";
        private const string PathStateSplitHot = "ComponentOwl.BetterSplitButton.Samples.CSharp.Samples.SplitImageListSample.Resources.state-split-hot.png";
        private const string PathStateSplitPressed = "ComponentOwl.BetterSplitButton.Samples.CSharp.Samples.SplitImageListSample.Resources.state-split-pressed.png";

        private readonly BetterSplitButton splitButton;
        private readonly ImageList splitImageList;
        /// <summary>
        /// True only inside the constructor while defaults are written, so the check box handler
        /// skips the UpdateView calls that those writes trigger.
        /// </summary>
        private readonly bool isUpdating;

        private System.ComponentModel.IContainer components;
        private CheckBox checkBoxEnabled;
        private CheckBox checkBoxUseImageList;

        /// <summary>
        /// Gets or sets a value indicating whether ImageList is enabled in the sample app.
        /// </summary>
        private bool CurrentUseImageList
        {
            get
            {
                return checkBoxUseImageList.Checked;
            }

            set
            {
                checkBoxUseImageList.Checked = value;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether Enabled state is set in the sample app.
        /// </summary>
        private bool CurrentEnabled
        {
            get
            {
                return checkBoxEnabled.Checked;
            }

            set
            {
                checkBoxEnabled.Checked = value;
            }
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SplitImageListOptionsControl" /> class.
        /// </summary>
        /// <param name="splitButton">Instance of <see cref="BetterSplitButton" />.</param>
        public SplitImageListOptionsControl(BetterSplitButton splitButton)
        {
            this.splitButton = splitButton;

            Assembly executingAssembly = Assembly.GetExecutingAssembly();

            // Depth32Bit keeps the PNG alpha channel; the list belongs to this control and is
            // disposed in Dispose.
            splitImageList = new ImageList
            {
                ColorDepth = ColorDepth.Depth32Bit,
                ImageSize = new Size(ImageListSize, ImageListSize)
            };
            // Images are added in a fixed order, giving indexes 0 to 5: button normal, hot,
            // pressed, split hot, split pressed, then button disabled; reordering these lines
            // changes which image each index yields.
            splitImageList.Images.Add(Image.FromStream(executingAssembly.GetManifestResourceStream(PathStateButtonNormal)));
            splitImageList.Images.Add(Image.FromStream(executingAssembly.GetManifestResourceStream(PathStateButtonHot)));
            splitImageList.Images.Add(Image.FromStream(executingAssembly.GetManifestResourceStream(PathStateButtonPressed)));
            splitImageList.Images.Add(Image.FromStream(executingAssembly.GetManifestResourceStream(PathStateSplitHot)));
            splitImageList.Images.Add(Image.FromStream(executingAssembly.GetManifestResourceStream(PathStateSplitPressed)));
            splitImageList.Images.Add(Image.FromStream(executingAssembly.GetManifestResourceStream(PathStateButtonDisabled)));

            // Must run before the defaults below, since the properties write to check boxes
            // created here.
            InitializeComponent();

            // The check boxes start unchecked, so setting them to true raises CheckedChanged; the
            // flag makes the handler ignore those events, and a single UpdateView follows.
            isUpdating = true;
            CurrentUseImageList = DefaultUseImageList;
            CurrentEnabled = DefaultEnabled;
            isUpdating = false;

            UpdateView();
        }

        private void CheckBoxCheckedChanged(object sender, System.EventArgs e)
        {
            if (isUpdating)
            {
                return;
            }

            UpdateView();
        }

        private void UpdateView()
        {
            // Null detaches the image list from the button, but splitImageList stays alive so
            // checking the box again reattaches the same images.
            splitButton.SplitImageList = CurrentUseImageList ? splitImageList : null;
            splitButton.Enabled = CurrentEnabled;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }

            // splitImageList is not held in components, so it is disposed separately here.
            if (disposing)
            {
                splitImageList.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Both check boxes share one CheckedChanged handler, so a change to either reapplies both
        /// settings.
        /// </summary>
        private void InitializeComponent()
        {
            checkBoxEnabled = new CheckBox();
            checkBoxUseImageList = new CheckBox();
            SuspendLayout();
            //
            // checkBoxEnabled
            //
            checkBoxEnabled.FlatStyle = FlatStyle.System;
            checkBoxEnabled.Location = new Point(0, 32);
            checkBoxEnabled.Name = "checkBoxEnabled";
            checkBoxEnabled.Size = new Size(120, 32);
            checkBoxEnabled.TabIndex = 1;
            checkBoxEnabled.Text = "Enabled state";
            checkBoxEnabled.UseVisualStyleBackColor = true;
            checkBoxEnabled.CheckedChanged += CheckBoxCheckedChanged;
            //
            // checkBoxUseImageList
            //
            checkBoxUseImageList.FlatStyle = FlatStyle.System;
            checkBoxUseImageList.Location = new Point(0, 0);
            checkBoxUseImageList.Name = "checkBoxUseImageList";
            checkBoxUseImageList.Size = new Size(120, 32);
            checkBoxUseImageList.TabIndex = 0;
            checkBoxUseImageList.Text = "Use ImageList";
            checkBoxUseImageList.UseVisualStyleBackColor = true;
            checkBoxUseImageList.CheckedChanged += CheckBoxCheckedChanged;
            //
            // SplitImageListOptionsControl
            //
            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
            Controls.Add(checkBoxUseImageList);
            Controls.Add(checkBoxEnabled);
            Name = "SplitImageListOptionsControl";
            Size = new Size(120, 64);
            ResumeLayout(false);
        }

        #endregion
    }
}
