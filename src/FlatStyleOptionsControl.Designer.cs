namespace ComponentOwl.BetterSplitButton.Samples.CSharp
{
	using System;
	using System.Drawing;
	using System.Windows.Forms;

	[System.ComponentModel.ToolboxItem(false)]
	internal sealed class FlatStyleOptionsControl : UserControl
	{
		private static readonly Color DefaultBackgroundColor = Color.ForestGreen;
		private static readonly Color DefaultForegroundColor = Color.Yellow;
		private static readonly Color DefaultMouseDownColor = Color.DarkGreen;
		private static readonly Color DefaultMouseOverColor = Color.DarkOliveGreen;
		private static readonly Color DefaultBorderColor = Color.YellowGreen;
		private const int DefaultBorderSize = 1;

		private readonly BetterSplitButton splitButton;
		private readonly bool isUpdating;

		private System.ComponentModel.IContainer components;
		private Label label1;
		private Label label2;
		private Label label3;
		private Label label4;
		private Label label6;
		private Panel panelColorBackground;
		private Panel panelColorForeground;
		private Panel panelColorMouseOver;
		private Panel panelColorMouseDown;
		private Panel panelColorBorder;
		private Label label5;
		private TrackBar trackBarBorderSize;


		private Color CurrentBackgroundColor
		{
			get { return panelColorBackground.BackColor; }
			set { this.panelColorBackground.BackColor = value; }
		}

		private Color CurrentForegroundColor
		{
			get { return panelColorForeground.BackColor; }
			set { this.panelColorForeground.BackColor = value; }
		}

		private Color CurrentMouseDownColor
		{
			get { return panelColorMouseDown.BackColor; }
			set { this.panelColorMouseDown.BackColor = value; }
		}

		private Color CurrentMouseOverColor
		{
			get { return panelColorMouseOver.BackColor; }
			set { this.panelColorMouseOver.BackColor = value; }
		}

		private Color CurrentBorderColor
		{
			get { return panelColorBorder.BackColor; }
			set { this.panelColorBorder.BackColor = value; }
		}

		private int CurrentBorderSize
		{
			get { return trackBarBorderSize.Value; }
			set { this.trackBarBorderSize.Value = value; }
		}

		public FlatStyleOptionsControl()
		{
			InitializeComponent();
		}

		public FlatStyleOptionsControl(BetterSplitButton splitButton)
		{
			this.splitButton = splitButton;
			InitializeComponent();

			this.isUpdating = true;
			CurrentBackgroundColor = DefaultBackgroundColor;
			CurrentForegroundColor = DefaultForegroundColor;
			CurrentMouseDownColor = DefaultMouseDownColor;
			CurrentMouseOverColor = DefaultMouseOverColor;
			CurrentBorderColor = DefaultBorderColor;
			CurrentBorderSize = DefaultBorderSize;
			this.isUpdating = false;

			UpdateView();
		}

		private void PanelColorClick(object sender, EventArgs eventArgs)
		{
			if (isUpdating)
				return;

			Panel panel = (Panel)sender;
			using (ColorDialog dialog = new ColorDialog() { AllowFullOpen = true, AnyColor = true, Color = panel.BackColor, FullOpen = true })
			{
				if (dialog.ShowDialog() == DialogResult.OK)
					panel.BackColor = dialog.Color;
			}

			UpdateView();
		}

		private void TrackBarBorderSizeValueChanged(object sender, EventArgs eventArgs)
		{
			if (isUpdating)
				return;

			UpdateView();
		}

		private void UpdateView()
		{
			splitButton.BackColor = CurrentBackgroundColor;
			splitButton.ForeColor = CurrentForegroundColor;
			splitButton.FlatAppearance.MouseDownBackColor = CurrentMouseDownColor;
			splitButton.FlatAppearance.MouseOverBackColor = CurrentMouseOverColor;
			splitButton.FlatAppearance.BorderColor = CurrentBorderColor;
			splitButton.FlatAppearance.BorderSize = CurrentBorderSize;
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
			this.label1 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.panelColorBackground = new System.Windows.Forms.Panel();
			this.panelColorForeground = new System.Windows.Forms.Panel();
			this.panelColorMouseOver = new System.Windows.Forms.Panel();
			this.panelColorMouseDown = new System.Windows.Forms.Panel();
			this.panelColorBorder = new System.Windows.Forms.Panel();
			this.label5 = new System.Windows.Forms.Label();
			this.trackBarBorderSize = new System.Windows.Forms.TrackBar();
			((System.ComponentModel.ISupportInitialize)(this.trackBarBorderSize)).BeginInit();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Location = new System.Drawing.Point(0, 0);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(192, 31);
			this.label1.TabIndex = 0;
			this.label1.Text = "Background color:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label2
			// 
			this.label2.Location = new System.Drawing.Point(0, 40);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(192, 31);
			this.label2.TabIndex = 2;
			this.label2.Text = "Foreground color:";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label3
			// 
			this.label3.Location = new System.Drawing.Point(0, 120);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(192, 31);
			this.label3.TabIndex = 6;
			this.label3.Text = "MouseOver background color:";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label4
			// 
			this.label4.Location = new System.Drawing.Point(0, 80);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(192, 31);
			this.label4.TabIndex = 4;
			this.label4.Text = "MouseDown background color:";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// label6
			// 
			this.label6.Location = new System.Drawing.Point(0, 160);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(192, 31);
			this.label6.TabIndex = 8;
			this.label6.Text = "Border color:";
			this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// panelColorBackground
			// 
			this.panelColorBackground.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelColorBackground.Location = new System.Drawing.Point(192, 0);
			this.panelColorBackground.Name = "panelColorBackground";
			this.panelColorBackground.Size = new System.Drawing.Size(64, 32);
			this.panelColorBackground.TabIndex = 1;
			this.panelColorBackground.Click += new System.EventHandler(this.PanelColorClick);
			// 
			// panelColorForeground
			// 
			this.panelColorForeground.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelColorForeground.Location = new System.Drawing.Point(192, 40);
			this.panelColorForeground.Name = "panelColorForeground";
			this.panelColorForeground.Size = new System.Drawing.Size(64, 32);
			this.panelColorForeground.TabIndex = 3;
			this.panelColorForeground.Click += new System.EventHandler(this.PanelColorClick);
			// 
			// panelColorMouseOver
			// 
			this.panelColorMouseOver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelColorMouseOver.Location = new System.Drawing.Point(192, 120);
			this.panelColorMouseOver.Name = "panelColorMouseOver";
			this.panelColorMouseOver.Size = new System.Drawing.Size(64, 32);
			this.panelColorMouseOver.TabIndex = 7;
			this.panelColorMouseOver.Click += new System.EventHandler(this.PanelColorClick);
			// 
			// panelColorMouseDown
			// 
			this.panelColorMouseDown.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelColorMouseDown.Location = new System.Drawing.Point(192, 80);
			this.panelColorMouseDown.Name = "panelColorMouseDown";
			this.panelColorMouseDown.Size = new System.Drawing.Size(64, 32);
			this.panelColorMouseDown.TabIndex = 5;
			this.panelColorMouseDown.Click += new System.EventHandler(this.PanelColorClick);
			// 
			// panelColorBorder
			// 
			this.panelColorBorder.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.panelColorBorder.Location = new System.Drawing.Point(192, 160);
			this.panelColorBorder.Name = "panelColorBorder";
			this.panelColorBorder.Size = new System.Drawing.Size(64, 32);
			this.panelColorBorder.TabIndex = 9;
			this.panelColorBorder.Click += new System.EventHandler(this.PanelColorClick);
			// 
			// label5
			// 
			this.label5.Location = new System.Drawing.Point(0, 200);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(192, 45);
			this.label5.TabIndex = 10;
			this.label5.Text = "Border size:";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// trackBarBorderSize
			// 
			this.trackBarBorderSize.Location = new System.Drawing.Point(192, 200);
			this.trackBarBorderSize.Maximum = 8;
			this.trackBarBorderSize.Name = "trackBarBorderSize";
			this.trackBarBorderSize.Size = new System.Drawing.Size(64, 42);
			this.trackBarBorderSize.TabIndex = 11;
			this.trackBarBorderSize.TickStyle = System.Windows.Forms.TickStyle.Both;
			this.trackBarBorderSize.Value = 1;
			this.trackBarBorderSize.ValueChanged += new System.EventHandler(this.TrackBarBorderSizeValueChanged);
			// 
			// FlatStyleOptionsControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
			this.Controls.Add(this.trackBarBorderSize);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.panelColorBorder);
			this.Controls.Add(this.panelColorMouseOver);
			this.Controls.Add(this.panelColorMouseDown);
			this.Controls.Add(this.panelColorForeground);
			this.Controls.Add(this.panelColorBackground);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Name = "FlatStyleOptionsControl";
			this.Size = new System.Drawing.Size(256, 248);
			((System.ComponentModel.ISupportInitialize)(this.trackBarBorderSize)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
