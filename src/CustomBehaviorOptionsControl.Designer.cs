namespace ComponentOwl.BetterSplitButton.Samples.CSharp
{
	using System;
	using System.Windows.Forms;

	[System.ComponentModel.ToolboxItem(false)]
	internal sealed class CustomBehaviorOptionsControl : UserControl
	{
		private const bool DefaultAlwaysDropDown = true;
		private const bool DefaultBlockEnterAndSpacebar = false;

		private readonly BetterSplitButton splitButton;
		private readonly bool isUpdating;

		private System.ComponentModel.IContainer components;
		private CheckBox checkBoxAlwaysDropDown;
		private CheckBox checkBoxBlockEnterAndSpacebar;
		private ToolTip toolTip;

		private bool CurrentAlwaysDropDown
		{
			get { return checkBoxAlwaysDropDown.Checked; }
			set { this.checkBoxAlwaysDropDown.Checked = value; }
		}

		private bool CurrentBlockEnterAndSpacebar
		{
			get { return checkBoxBlockEnterAndSpacebar.Checked; }
			set { this.checkBoxBlockEnterAndSpacebar.Checked = value; }
		}
		
		public CustomBehaviorOptionsControl(BetterSplitButton splitButton)
		{
			this.splitButton = splitButton;
			InitializeComponent();

			this.isUpdating = true;
			CurrentAlwaysDropDown = DefaultAlwaysDropDown;
			CurrentBlockEnterAndSpacebar = DefaultBlockEnterAndSpacebar;
			this.isUpdating = false;

			UpdateView();
		}

		private void CheckBoxCheckedChanged(object sender, EventArgs e)
		{
			if (isUpdating)
				return;

			UpdateView();
		}

		private void UpdateView()
		{
			splitButton.AlwaysDropDown = CurrentAlwaysDropDown;
			splitButton.BlockEnterAndSpaceBar = CurrentBlockEnterAndSpacebar;

			System.Text.StringBuilder text = new System.Text.StringBuilder();
			if (CurrentAlwaysDropDown || CurrentBlockEnterAndSpacebar)
			{
				text.AppendLine("Custom behavior:");
				if (CurrentAlwaysDropDown)
					text.AppendLine("- Always drop down");
				if (CurrentBlockEnterAndSpacebar)
					text.AppendLine("- Block Enter and Space bar");
			}
			else
			{
				text.AppendLine("No custom behavior applied.");
			}
			
			this.splitButton.Text = text.ToString();
		}

		#region Component Designer generated code

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();

			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.checkBoxAlwaysDropDown = new System.Windows.Forms.CheckBox();
			this.checkBoxBlockEnterAndSpacebar = new System.Windows.Forms.CheckBox();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.SuspendLayout();
			// 
			// checkBoxAlwaysDropDown
			// 
			this.checkBoxAlwaysDropDown.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBoxAlwaysDropDown.Location = new System.Drawing.Point(0, 0);
			this.checkBoxAlwaysDropDown.Name = "checkBoxAlwaysDropDown";
			this.checkBoxAlwaysDropDown.Size = new System.Drawing.Size(176, 32);
			this.checkBoxAlwaysDropDown.TabIndex = 0;
			this.checkBoxAlwaysDropDown.Text = "Always drop down";
			this.toolTip.SetToolTip(this.checkBoxAlwaysDropDown, "Show the drop-down menu even if the non-split part is clicked");
			this.checkBoxAlwaysDropDown.UseVisualStyleBackColor = true;
			this.checkBoxAlwaysDropDown.CheckedChanged += new System.EventHandler(this.CheckBoxCheckedChanged);
			// 
			// checkBoxBlockEnterAndSpacebar
			// 
			this.checkBoxBlockEnterAndSpacebar.FlatStyle = System.Windows.Forms.FlatStyle.System;
			this.checkBoxBlockEnterAndSpacebar.Location = new System.Drawing.Point(0, 32);
			this.checkBoxBlockEnterAndSpacebar.Name = "checkBoxBlockEnterAndSpacebar";
			this.checkBoxBlockEnterAndSpacebar.Size = new System.Drawing.Size(176, 32);
			this.checkBoxBlockEnterAndSpacebar.TabIndex = 1;
			this.checkBoxBlockEnterAndSpacebar.Text = "Block Enter and Space bar";
			this.toolTip.SetToolTip(this.checkBoxBlockEnterAndSpacebar, "React to Enter and Space keys");
			this.checkBoxBlockEnterAndSpacebar.UseVisualStyleBackColor = true;
			this.checkBoxBlockEnterAndSpacebar.CheckedChanged += new System.EventHandler(this.CheckBoxCheckedChanged);
			// 
			// CustomBehaviorOptionsControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.checkBoxBlockEnterAndSpacebar);
			this.Controls.Add(this.checkBoxAlwaysDropDown);
			this.Name = "CustomBehaviorOptionsControl";
			this.Size = new System.Drawing.Size(176, 64);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
