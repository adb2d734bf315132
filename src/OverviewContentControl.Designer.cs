namespace ComponentOwl.BetterSplitButton.Samples.CSharp
{
	using System.Windows.Forms;
	using System.Drawing;
	using System.Reflection;

	internal sealed class OverviewContentControl : UserControl
	{
		private const string PathIconItem1 = "ComponentOwl.BetterSplitButton.Samples.CSharp.Samples.OverviewSample.Resources.icon-item1.png";
		private const string PathIconItem2 = "ComponentOwl.BetterSplitButton.Samples.CSharp.Samples.OverviewSample.Resources.icon-item2.png";

		private System.ComponentModel.IContainer components;
		private BetterSplitButton splitButtonDefault;
		private BetterSplitButton splitButtonAction;

		public BetterSplitButton SplitButton { get { return splitButtonAction; } }

		public OverviewContentControl()
		{
			InitializeComponent();

			// Context menu should appear on regular right-click
			ContextMenuStrip splitButtonDefaultMenu = new ContextMenuStrip();
			splitButtonDefaultMenu.Items.Add("Context menu item 1");
			splitButtonDefaultMenu.Items.Add("Context menu item 2");
			this.splitButtonDefault.ContextMenuStrip = splitButtonDefaultMenu;
			
			Assembly executingAssembly = Assembly.GetExecutingAssembly();
			ContextMenuStrip splitButtonActionMenu = new ContextMenuStrip();
			splitButtonActionMenu.Items.Add("First context menu item", Image.FromStream(executingAssembly.GetManifestResourceStream(PathIconItem1)));
			splitButtonActionMenu.Items.Add("Second context menu item", Image.FromStream(executingAssembly.GetManifestResourceStream(PathIconItem2)));
			this.splitButtonAction.ContextMenuStrip = splitButtonActionMenu;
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
			this.splitButtonDefault = new ComponentOwl.BetterSplitButton.BetterSplitButton();
			this.splitButtonAction = new ComponentOwl.BetterSplitButton.BetterSplitButton();
			this.SuspendLayout();
			// 
			// splitButtonDefault
			// 
			this.splitButtonDefault.Location = new System.Drawing.Point(64, 0);
			this.splitButtonDefault.Name = "splitButtonDefault";
			this.splitButtonDefault.Size = new System.Drawing.Size(128, 40);
			this.splitButtonDefault.TabIndex = 0;
			this.splitButtonDefault.Text = "Default";
			// 
			// splitButtonAction
			// 
			this.splitButtonAction.Location = new System.Drawing.Point(0, 72);
			this.splitButtonAction.Name = "splitButtonAction";
			this.splitButtonAction.Size = new System.Drawing.Size(256, 64);
			this.splitButtonAction.SplitSize = 48;
			this.splitButtonAction.TabIndex = 1;
			this.splitButtonAction.Text = "Better SplitButton in action";
			// 
			// OverviewContentControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.splitButtonAction);
			this.Controls.Add(this.splitButtonDefault);
			this.Name = "OverviewContentControl";
			this.Size = new System.Drawing.Size(256, 136);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
