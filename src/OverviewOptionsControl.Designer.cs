namespace ComponentOwl.BetterSplitButton.Samples.CSharp
{
	using System;
	using System.Drawing;
	using System.Reflection;
	using System.Windows.Forms;

	[System.ComponentModel.ToolboxItem(false)]
	internal sealed class OverviewOptionsControl : UserControl
	{
		private const bool DefaultAlwaysDropDown = false;
		private const bool DefaultShowSplitImage = true;
		private const bool DefaultFlatStyle = false;
		private const bool DefaultEnabled = true;
		private const int SplitImageSize = 16;

		private const string PathImageBackgroundEnabled = "ComponentOwl.BetterSplitButton.Samples.CSharp.Samples.OverviewSample.Resources.image-background-enabled.png";
		private const string PathImageBackgroundDisabled = "ComponentOwl.BetterSplitButton.Samples.CSharp.Samples.OverviewSample.Resources.image-background-disabled.png";
		private const string PathSplitImageButtonNormal = "ComponentOwl.BetterSplitButton.Samples.CSharp.Samples.OverviewSample.Resources.splitimage-button-normal.png";
		private const string PathSplitImageButtonHot = "ComponentOwl.BetterSplitButton.Samples.CSharp.Samples.OverviewSample.Resources.splitimage-button-hot.png";
		private const string PathSplitImageButtonPressed = "ComponentOwl.BetterSplitButton.Samples.CSharp.Samples.OverviewSample.Resources.splitimage-button-pressed.png";
		private const string PathSplitImageSplitHot = "ComponentOwl.BetterSplitButton.Samples.CSharp.Samples.OverviewSample.Resources.splitimage-split-hot.png";
		private const string PathSplitImageSplitPressed = "ComponentOwl.BetterSplitButton.Samples.CSharp.Samples.OverviewSample.Resources.splitimage-split-pressed.png";
		private const string PathSplitImageButtonDisabled = "ComponentOwl.BetterSplitButton.Samples.CSharp.Samples.OverviewSample.Resources.splitimage-button-disabled.png";

		private readonly BetterSplitButton splitButton;
		private readonly Image backgroundImageEnabled;
		private readonly Image backgroundImageDisabled;
		private readonly ImageList splitImageList;
		private readonly bool isUpdating;
		private System.ComponentModel.IContainer components;
		private CheckBox checkBoxAlwaysDropDown;
		private CheckBox checkBoxShowSplitImage;
		private CheckBox checkBoxFlatStyle;
		private CheckBox checkBoxEnabled;

		private bool CurrentAlwaysDropDown
		{
			get { return checkBoxAlwaysDropDown.Checked; }
			set { this.checkBoxAlwaysDropDown.Checked = value; }
		}

		private bool CurrentShowSplitImage
		{
			get { return checkBoxShowSplitImage.Checked; }
			set { this.checkBoxShowSplitImage.Checked = value; }
		}

		private bool CurrentFlatStyle
		{
			get { return checkBoxFlatStyle.Checked; }
			set { this.checkBoxFlatStyle.Checked = value; }
		}


		private bool CurrentEnabled
		{
			get { return checkBoxEnabled.Checked; }
			set { this.checkBoxEnabled.Checked = value; }
		}

		public OverviewOptionsControl(BetterSplitButton splitButton)
		{
			this.splitButton = splitButton;

			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			this.backgroundImageEnabled = Image.FromStream(executingAssembly.GetManifestResourceStream(PathImageBackgroundEnabled));
			this.backgroundImageDisabled = Image.FromStream(executingAssembly.GetManifestResourceStream(PathImageBackgroundDisabled));
			this.splitImageList = new ImageList() { ColorDepth = ColorDepth.Depth32Bit, ImageSize = new Size(SplitImageSize, SplitImageSize) };
			this.splitImageList.Images.Add(Image.FromStream(executingAssembly.GetManifestResourceStream(PathSplitImageButtonNormal)));
			this.splitImageList.Images.Add(Image.FromStream(executingAssembly.GetManifestResourceStream(PathSplitImageButtonHot)));
			this.splitImageList.Images.Add(Image.FromStream(executingAssembly.GetManifestResourceStream(PathSplitImageButtonPressed)));
			this.splitImageList.Images.Add(Image.FromStream(executingAssembly.GetManifestResourceStream(PathSplitImageSplitHot)));
			this.splitImageList.Images.Add(Image.FromStream(executingAssembly.GetManifestResourceStream(PathSplitImageSplitPressed)));
			this.splitImageList.Images.Add(Image.FromStream(executingAssembly.GetManifestResourceStream(PathSplitImageButtonDisabled)));

			InitializeComponent();

			this.isUpdating = true;
			CurrentAlwaysDropDown = DefaultAlwaysDropDown;
			CurrentShowSplitImage = DefaultShowSplitImage;
			CurrentFlatStyle = DefaultFlatStyle;
			CurrentEnabled = DefaultEnabled;
			this.isUpdating = false;

			UpdateView();
		}

		private void CheckBoxCheckedChanged(object sender, EventArgs eventArgs)
		{
			if (isUpdating)
				return;

			UpdateView();
		}

		private void UpdateView()
		{
			splitButton.AlwaysDropDown = CurrentAlwaysDropDown;
			splitButton.Image = CurrentEnabled ? backgroundImageEnabled : backgroundImageDisabled;
			splitButton.SplitImageList = CurrentShowSplitImage ? splitImageList : null;
			splitButton.FlatStyle = CurrentFlatStyle ? FlatStyle.Flat : FlatStyle.Standard;
			splitButton.Enabled = CurrentEnabled;
		}

		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			if (disposing)
			{
				this.splitImageList.Dispose();
				this.backgroundImageEnabled.Dispose();
				this.backgroundImageDisabled.Dispose();
			}

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.checkBoxAlwaysDropDown = new System.Windows.Forms.CheckBox();
			this.checkBoxShowSplitImage = new System.Windows.Forms.CheckBox();
			this.checkBoxFlatStyle = new System.Windows.Forms.CheckBox();
			this.checkBoxEnabled = new System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// 
			// checkBoxAlwaysDropDown
			// 
			this.checkBoxAlwaysDropDown.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBoxAlwaysDropDown.Location = new System.Drawing.Point(0, 0);
			this.checkBoxAlwaysDropDown.Name = "checkBoxAlwaysDropDown";
			this.checkBoxAlwaysDropDown.Size = new System.Drawing.Size(160, 32);
			this.checkBoxAlwaysDropDown.TabIndex = 0;
			this.checkBoxAlwaysDropDown.Text = "Always drop down";
			this.checkBoxAlwaysDropDown.UseVisualStyleBackColor = true;
			this.checkBoxAlwaysDropDown.CheckedChanged += new System.EventHandler(this.CheckBoxCheckedChanged);
			// 
			// checkBoxShowSplitImage
			// 
			this.checkBoxShowSplitImage.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBoxShowSplitImage.Location = new System.Drawing.Point(0, 32);
			this.checkBoxShowSplitImage.Name = "checkBoxShowSplitImage";
			this.checkBoxShowSplitImage.Size = new System.Drawing.Size(160, 32);
			this.checkBoxShowSplitImage.TabIndex = 1;
			this.checkBoxShowSplitImage.Text = "Show image in split part";
			this.checkBoxShowSplitImage.UseVisualStyleBackColor = true;
			this.checkBoxShowSplitImage.CheckedChanged += new System.EventHandler(this.CheckBoxCheckedChanged);
			// 
			// checkBoxFlatStyle
			// 
			this.checkBoxFlatStyle.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBoxFlatStyle.Location = new System.Drawing.Point(0, 64);
			this.checkBoxFlatStyle.Name = "checkBoxFlatStyle";
			this.checkBoxFlatStyle.Size = new System.Drawing.Size(160, 32);
			this.checkBoxFlatStyle.TabIndex = 2;
			this.checkBoxFlatStyle.Text = "Flat style";
			this.checkBoxFlatStyle.UseVisualStyleBackColor = true;
			this.checkBoxFlatStyle.CheckedChanged += new System.EventHandler(this.CheckBoxCheckedChanged);
			// 
			// checkBoxEnabled
			// 
			this.checkBoxEnabled.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBoxEnabled.Location = new System.Drawing.Point(0, 96);
			this.checkBoxEnabled.Name = "checkBoxEnabled";
			this.checkBoxEnabled.Size = new System.Drawing.Size(160, 32);
			this.checkBoxEnabled.TabIndex = 3;
			this.checkBoxEnabled.Text = "Enabled state";
			this.checkBoxEnabled.UseVisualStyleBackColor = true;
			this.checkBoxEnabled.CheckedChanged += new System.EventHandler(this.CheckBoxCheckedChanged);
			// 
			// OverviewOptionsControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.checkBoxEnabled);
			this.Controls.Add(this.checkBoxFlatStyle);
			this.Controls.Add(this.checkBoxShowSplitImage);
			this.Controls.Add(this.checkBoxAlwaysDropDown);
			this.Name = "OverviewOptionsControl";
			this.Size = new System.Drawing.Size(160, 128);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
