/*
 * Builds an options panel that changes a BetterSplitButton supplied by the caller while the button
 * is on screen. Two groups of nine radio buttons choose the text and image alignment, and two
 * check boxes turn the split-part image list and the enabled state on or off. Each radio button's
 * Tag holds the ContentAlignment it stands for, so the alignment properties read and write the
 * selection by scanning their group. Every checked change goes through UpdateView, which copies
 * all four settings onto the button. The parameterized constructor loads the images, builds the
 * controls, tags them and applies the defaults, in that order, before the first UpdateView.
 */
#region Namespace Imports

using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

#endregion

namespace ComponentOwl.BetterSplitButton.Samples.CSharp
{
    /// <summary>
    /// ToolboxItem(false) keeps this panel out of the designer toolbox.
    /// </summary>
    [ToolboxItem( false )]
    internal sealed class TextImageOptionsControl : UserControl
    {
        private const ContentAlignment DefaultTextAlignment = ContentAlignment.MiddleCenter;
        /// <summary>
        /// The constructor applies this value, so the image group starts on BottomLeft even though
        /// the designer checks MiddleCenter. It is also the getter's fallback when no image radio
        /// button is checked.
        /// </summary>
        private const ContentAlignment DefaultImageAlignment = ContentAlignment.BottomLeft;
        private const bool DefaultShowSplitPartImage = false;
        private const bool DefaultEnabled = true;
        /// <summary>
        /// Each split image is scaled to 24 by 24 pixels inside the image list.
        /// </summary>
        private const int ImageListSize = 24;
        /// <summary>
        /// These are manifest resource names. If a name has no matching embedded resource,
        /// GetManifestResourceStream returns null and Image.FromStream throws, so the constructor
        /// fails.
        /// </summary>
        private const string PathButtonImageEnabled = @"ComponentOwl.BetterSplitButton.Samples.CSharp.Samples.TextImageSample.Resources.button-image-enabled.png";
        private const string PathButtonImageDisabled = @"ComponentOwl.BetterSplitButton.Samples.CSharp.Samples.TextImageSample.Resources.button-image-disabled.png";
        private const string PathButtonSplitImageNormal = @"ComponentOwl.BetterSplitButton.Samples.CSharp.Samples.TextImageSample.Resources.split-image-normal.png";
        private const string PathButtonSplitImageHot = @"ComponentOwl.BetterSplitButton.Samples.CSharp.Samples.TextImageSample.Resources.split-image-hot.png";
        private const string PathButtonSplitImagePressed = @"ComponentOwl.BetterSplitButton.Samples.CSharp.Samples.TextImageSample.Resources.split-image-pressed.png";
        private const string PathButtonSplitImageDisabled = @"ComponentOwl.BetterSplitButton.Samples.CSharp.Samples.TextImageSample.Resources.split-image-disabled.png";

        /// <summary>
        /// This is the caller's button. The panel only sets properties on it and never disposes it.
        /// </summary>
        private readonly BetterSplitButton splitButton;
        /// <summary>
        /// Created and disposed by this control. UpdateView assigns one of the two images to the
        /// button depending on the enabled check box.
        /// </summary>
        private readonly Image buttonImageEnabled;
        private readonly Image buttonImageDisabled;
        /// <summary>
        /// Holds six images in the slot order noted beside each Add in the constructor.
        /// </summary>
        private readonly ImageList splitImageList;

        /// <summary>
        /// It is true only while the constructor applies the defaults, so the CheckedChanged
        /// handlers skip UpdateView during that time. Because the field is readonly, it stays false
        /// once construction is done.
        /// </summary>
        private readonly bool isUpdating;

        #region Control designer

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Designer-created controls. Each alignment group must contain only RadioButtons, because
        /// the alignment properties cast every child to RadioButton.
        /// </summary>
        private GroupBox groupBoxImageAlignment;
        private RadioButton radioButtonImageAlignmentBottomRight;
        private RadioButton radioButtonImageAlignmentBottomCenter;
        private RadioButton radioButtonImageAlignmentBottomLeft;
        private RadioButton radioButtonImageAlignmentMiddleRight;
        private RadioButton radioButtonImageAlignmentMiddleCenter;
        private RadioButton radioButtonImageAlignmentMiddleLeft;
        private RadioButton radioButtonImageAlignmentTopRight;
        private RadioButton radioButtonImageAlignmentTopCenter;
        private RadioButton radioButtonImageAlignmentTopLeft;
        private GroupBox groupBoxTextAlignment;
        private RadioButton radioButtonTextAlignmentBottomRight;
        private RadioButton radioButtonTextAlignmentBottomCenter;
        private RadioButton radioButtonTextAlignmentBottomLeft;
        private RadioButton radioButtonTextAlignmentMiddleRight;
        private RadioButton radioButtonTextAlignmentMiddleCenter;
        private RadioButton radioButtonTextAlignmentMiddleLeft;
        private RadioButton radioButtonTextAlignmentTopRight;
        private RadioButton radioButtonTextAlignmentTopCenter;
        private RadioButton radioButtonTextAlignmentTopLeft;
        private CheckBox checkBoxSplitPartImage;
        private CheckBox checkBoxEnabled;

        #endregion Control designer

        #region Private properties

        private ContentAlignment CurrentTextAlignment
        {
            get          
            {                
                // Returns the Tag of the first checked button. The foreach cast throws
                // InvalidCastException if a non-RadioButton child is ever added to the group.
                foreach ( RadioButton radioButton in groupBoxTextAlignment.Controls )            
                {               
                    if ( radioButton.Checked )         
                    {
                        return ( ContentAlignment ) radioButton.Tag;    
                    }
                }

                return DefaultTextAlignment;
            }

            set
            { 
                // Checks the button whose Tag equals value. Radio buttons in the same group box
                // then uncheck the previous choice, so one stays selected. A value with no
                // matching Tag leaves the selection unchanged.
                foreach ( RadioButton radioButton in groupBoxTextAlignment.Controls )
                {
                    if ( ( ContentAlignment ) radioButton.Tag == value )
                    {
                        radioButton.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Mirrors CurrentTextAlignment for the image group. For example, setting BottomLeft checks
        /// radioButtonImageAlignmentBottomLeft, and the MiddleCenter button unchecks itself.
        /// </summary>
        private ContentAlignment CurrentImageAlignment
        {
            get
            { 
                foreach ( RadioButton radioButton in groupBoxImageAlignment.Controls )
                {
                    if ( radioButton.Checked )
                    {
                        return ( ContentAlignment ) radioButton.Tag;
                    }
                }

                return DefaultImageAlignment;
            }
            set
            { 
                foreach ( RadioButton radioButton in groupBoxImageAlignment.Controls )
                {
                    if ( ( ContentAlignment ) radioButton.Tag == value )
                    {
                        radioButton.Checked = true;
                    }
                }
            }
        }

        /// <summary>
        /// Thin wrapper over the check box, so the constructor and UpdateView treat it like the
        /// alignment properties.
        /// </summary>
        private bool CurrentShowSplitPartImage
        {
            get
            { 
                return checkBoxSplitPartImage.Checked;
            }
            set
            { 
                checkBoxSplitPartImage.Checked = value;
            }
        }

        /// <summary>
        /// Drives both splitButton.Enabled and the choice between the enabled and disabled images
        /// in UpdateView.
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

        #endregion Private properties

        #region Construction

        public TextImageOptionsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The steps run in a fixed order. Images come first, InitializeComponent creates the radio
        /// buttons, the Tags must be set before the alignment setters cast them, and the defaults
        /// are applied before the final UpdateView.
        /// </summary>
        public TextImageOptionsControl( BetterSplitButton splitButton )
        {
            this.splitButton = splitButton;

            Assembly assembly = Assembly.GetExecutingAssembly();

            buttonImageEnabled = Image.FromStream( assembly.GetManifestResourceStream( PathButtonImageEnabled ) );
            buttonImageDisabled = Image.FromStream( assembly.GetManifestResourceStream( PathButtonImageDisabled ) );

            // A 32-bit colour depth keeps the PNG alpha channel in the stored images.
            splitImageList = new ImageList
            {
                ColorDepth = ColorDepth.Depth32Bit,
                ImageSize = new Size( ImageListSize, ImageListSize )
            };

                                         // Normal
            splitImageList.Images.Add( Image.FromStream( assembly.GetManifestResourceStream( PathButtonSplitImageNormal ) ) );
                                         // Normal Popup
            splitImageList.Images.Add( Image.FromStream( assembly.GetManifestResourceStream( PathButtonSplitImageNormal ) ) );
                                         // Normal Flat
            splitImageList.Images.Add( Image.FromStream( assembly.GetManifestResourceStream( PathButtonSplitImageNormal ) ) );
                                         // Hot/Selected
            splitImageList.Images.Add( Image.FromStream( assembly.GetManifestResourceStream( PathButtonSplitImageHot ) ) );
                                         // Pressed
            splitImageList.Images.Add( Image.FromStream( assembly.GetManifestResourceStream( PathButtonSplitImagePressed ) ) );
                                         // Disabled
            splitImageList.Images.Add( Image.FromStream( assembly.GetManifestResourceStream( PathButtonSplitImageDisabled ) ) );

            // Runs after the resources load and before the Tag assignments, which need the radio
            // button fields to exist.
            InitializeComponent();

            // The alignment properties depend on these Tags. A button without a Tag would make the
            // ContentAlignment cast throw.
            radioButtonTextAlignmentTopLeft.Tag = ContentAlignment.TopLeft;
            radioButtonTextAlignmentTopCenter.Tag = ContentAlignment.TopCenter;
            radioButtonTextAlignmentTopRight.Tag = ContentAlignment.TopRight;
            radioButtonTextAlignmentMiddleLeft.Tag = ContentAlignment.MiddleLeft;
            radioButtonTextAlignmentMiddleCenter.Tag = ContentAlignment.MiddleCenter;
            radioButtonTextAlignmentMiddleRight.Tag = ContentAlignment.MiddleRight;
            radioButtonTextAlignmentBottomLeft.Tag = ContentAlignment.BottomLeft;
            radioButtonTextAlignmentBottomCenter.Tag = ContentAlignment.BottomCenter;
            radioButtonTextAlignmentBottomRight.Tag = ContentAlignment.BottomRight;

            radioButtonImageAlignmentTopLeft.Tag = ContentAlignment.TopLeft;
            radioButtonImageAlignmentTopCenter.Tag = ContentAlignment.TopCenter;
            radioButtonImageAlignmentTopRight.Tag = ContentAlignment.TopRight;
            radioButtonImageAlignmentMiddleLeft.Tag = ContentAlignment.MiddleLeft;
            radioButtonImageAlignmentMiddleCenter.Tag = ContentAlignment.MiddleCenter;
            radioButtonImageAlignmentMiddleRight.Tag = ContentAlignment.MiddleRight;
            radioButtonImageAlignmentBottomLeft.Tag = ContentAlignment.BottomLeft;
            radioButtonImageAlignmentBottomCenter.Tag = ContentAlignment.BottomCenter;
            radioButtonImageAlignmentBottomRight.Tag = ContentAlignment.BottomRight;

            // Changing the image alignment from MiddleCenter to BottomLeft raises CheckedChanged
            // twice. This flag makes both handlers return early.
            isUpdating = true;

            CurrentTextAlignment = DefaultTextAlignment;
            CurrentImageAlignment = DefaultImageAlignment;
            CurrentShowSplitPartImage = DefaultShowSplitPartImage;
            CurrentEnabled = DefaultEnabled;

            isUpdating = false;

            // A single update pushes all the defaults onto the button at once.
            UpdateView();
        }

        #endregion Construction

        #region Control events

        /// <summary>
        /// Fires for both the button being unchecked and the one being checked, so one click runs
        /// UpdateView twice. Both runs set the same values.
        /// </summary>
        private void RadioButtonCheckedChanged( object sender, EventArgs eventArgs )
        {
            if ( isUpdating )
            {
                return;
            }

            UpdateView();
        }

        /// <summary>
        /// Shared by both check boxes, because UpdateView always reapplies every setting.
        /// </summary>
        private void CheckBoxCheckedChanged( object sender, EventArgs e )
        {
            if ( isUpdating )
            {
                return;
            }

            UpdateView();
        }

        #endregion Control events

        #region Protected methods

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }

            // The parameterless constructor loads no resources, so checking the image list for
            // null also skips the two images in that case.
            if ( disposing && ( splitImageList != null ) )
            {
                splitImageList.Dispose();
                buttonImageEnabled.Dispose();
                buttonImageDisabled.Dispose();
            }

            base.Dispose( disposing );
        }

        #endregion Protected methods

        #region Private methods

        /// <summary>
        /// Updates the view based on the control state.
        /// </summary>
        private void UpdateView()
        {
            // Reads the panel's current state each time instead of caching it, so the order of
            // events does not matter.
            splitButton.TextAlign = CurrentTextAlignment;
            splitButton.ImageAlign = CurrentImageAlignment;
            // Assigning null removes the images from the split part.
            splitButton.SplitImageList = CurrentShowSplitPartImage ? splitImageList : null;

            if ( CurrentEnabled )            
            {                
                splitButton.Enabled = true;
                splitButton.Image = buttonImageEnabled;            
            }
            else
            {                
                splitButton.Enabled = false;
                splitButton.Image = buttonImageDisabled;            
            }
        }

        #endregion Private methods       
    
        #region Designer-generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBoxImageAlignment = new System.Windows.Forms.GroupBox();
            this.radioButtonImageAlignmentBottomRight = new System.Windows.Forms.RadioButton();
            this.radioButtonImageAlignmentBottomCenter = new System.Windows.Forms.RadioButton();
            this.radioButtonImageAlignmentBottomLeft = new System.Windows.Forms.RadioButton();
            this.radioButtonImageAlignmentMiddleRight = new System.Windows.Forms.RadioButton();
            this.radioButtonImageAlignmentMiddleCenter = new System.Windows.Forms.RadioButton();
            this.radioButtonImageAlignmentMiddleLeft = new System.Windows.Forms.RadioButton();
            this.radioButtonImageAlignmentTopRight = new System.Windows.Forms.RadioButton();
            this.radioButtonImageAlignmentTopCenter = new System.Windows.Forms.RadioButton();
            this.radioButtonImageAlignmentTopLeft = new System.Windows.Forms.RadioButton();
            this.groupBoxTextAlignment = new System.Windows.Forms.GroupBox();
            this.radioButtonTextAlignmentBottomRight = new System.Windows.Forms.RadioButton();
            this.radioButtonTextAlignmentBottomCenter = new System.Windows.Forms.RadioButton();
            this.radioButtonTextAlignmentBottomLeft = new System.Windows.Forms.RadioButton();
            this.radioButtonTextAlignmentMiddleRight = new System.Windows.Forms.RadioButton();
            this.radioButtonTextAlignmentMiddleCenter = new System.Windows.Forms.RadioButton();
            this.radioButtonTextAlignmentMiddleLeft = new System.Windows.Forms.RadioButton();
            this.radioButtonTextAlignmentTopRight = new System.Windows.Forms.RadioButton();
            this.radioButtonTextAlignmentTopCenter = new System.Windows.Forms.RadioButton();
            this.radioButtonTextAlignmentTopLeft = new System.Windows.Forms.RadioButton();
            this.checkBoxSplitPartImage = new System.Windows.Forms.CheckBox();
            this.checkBoxEnabled = new System.Windows.Forms.CheckBox();
            this.groupBoxImageAlignment.SuspendLayout();
            this.groupBoxTextAlignment.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBoxImageAlignment
            // 
            this.groupBoxImageAlignment.Controls.Add( this.radioButtonImageAlignmentBottomRight );
            this.groupBoxImageAlignment.Controls.Add( this.radioButtonImageAlignmentBottomCenter );
            this.groupBoxImageAlignment.Controls.Add( this.radioButtonImageAlignmentBottomLeft );
            this.groupBoxImageAlignment.Controls.Add( this.radioButtonImageAlignmentMiddleRight );
            this.groupBoxImageAlignment.Controls.Add( this.radioButtonImageAlignmentMiddleCenter );
            this.groupBoxImageAlignment.Controls.Add( this.radioButtonImageAlignmentMiddleLeft );
            this.groupBoxImageAlignment.Controls.Add( this.radioButtonImageAlignmentTopRight );
            this.groupBoxImageAlignment.Controls.Add( this.radioButtonImageAlignmentTopCenter );
            this.groupBoxImageAlignment.Controls.Add( this.radioButtonImageAlignmentTopLeft );
            this.groupBoxImageAlignment.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxImageAlignment.Location = new System.Drawing.Point( 0, 104 );
            this.groupBoxImageAlignment.Name = "groupBoxImageAlignment";
            this.groupBoxImageAlignment.Size = new System.Drawing.Size( 160, 96 );
            this.groupBoxImageAlignment.TabIndex = 1;
            this.groupBoxImageAlignment.TabStop = false;
            this.groupBoxImageAlignment.Text = "Image alignment";
            // 
            // radioButtonImageAlignmentBottomRight
            // 
            this.radioButtonImageAlignmentBottomRight.AutoSize = true;
            this.radioButtonImageAlignmentBottomRight.Location = new System.Drawing.Point( 101, 64 );
            this.radioButtonImageAlignmentBottomRight.Name = "radioButtonImageAlignmentBottomRight";
            this.radioButtonImageAlignmentBottomRight.Size = new System.Drawing.Size( 14, 13 );
            this.radioButtonImageAlignmentBottomRight.TabIndex = 8;
            this.radioButtonImageAlignmentBottomRight.UseVisualStyleBackColor = true;
            this.radioButtonImageAlignmentBottomRight.CheckedChanged += new System.EventHandler( this.RadioButtonCheckedChanged );
            // 
            // radioButtonImageAlignmentBottomCenter
            // 
            this.radioButtonImageAlignmentBottomCenter.AutoSize = true;
            this.radioButtonImageAlignmentBottomCenter.Location = new System.Drawing.Point( 73, 64 );
            this.radioButtonImageAlignmentBottomCenter.Name = "radioButtonImageAlignmentBottomCenter";
            this.radioButtonImageAlignmentBottomCenter.Size = new System.Drawing.Size( 14, 13 );
            this.radioButtonImageAlignmentBottomCenter.TabIndex = 7;
            this.radioButtonImageAlignmentBottomCenter.UseVisualStyleBackColor = true;
            this.radioButtonImageAlignmentBottomCenter.CheckedChanged += new System.EventHandler( this.RadioButtonCheckedChanged );
            // 
            // radioButtonImageAlignmentBottomLeft
            // 
            this.radioButtonImageAlignmentBottomLeft.AutoSize = true;
            this.radioButtonImageAlignmentBottomLeft.Location = new System.Drawing.Point( 46, 64 );
            this.radioButtonImageAlignmentBottomLeft.Name = "radioButtonImageAlignmentBottomLeft";
            this.radioButtonImageAlignmentBottomLeft.Size = new System.Drawing.Size( 14, 13 );
            this.radioButtonImageAlignmentBottomLeft.TabIndex = 6;
            this.radioButtonImageAlignmentBottomLeft.UseVisualStyleBackColor = true;
            this.radioButtonImageAlignmentBottomLeft.CheckedChanged += new System.EventHandler( this.RadioButtonCheckedChanged );
            // 
            // radioButtonImageAlignmentMiddleRight
            // 
            this.radioButtonImageAlignmentMiddleRight.AutoSize = true;
            this.radioButtonImageAlignmentMiddleRight.Location = new System.Drawing.Point( 101, 45 );
            this.radioButtonImageAlignmentMiddleRight.Name = "radioButtonImageAlignmentMiddleRight";
            this.radioButtonImageAlignmentMiddleRight.Size = new System.Drawing.Size( 14, 13 );
            this.radioButtonImageAlignmentMiddleRight.TabIndex = 5;
            this.radioButtonImageAlignmentMiddleRight.UseVisualStyleBackColor = true;
            this.radioButtonImageAlignmentMiddleRight.CheckedChanged += new System.EventHandler( this.RadioButtonCheckedChanged );
            // 
            // radioButtonImageAlignmentMiddleCenter
            // 
            this.radioButtonImageAlignmentMiddleCenter.AutoSize = true;
            this.radioButtonImageAlignmentMiddleCenter.Checked = true;
            this.radioButtonImageAlignmentMiddleCenter.Location = new System.Drawing.Point( 73, 45 );
            this.radioButtonImageAlignmentMiddleCenter.Name = "radioButtonImageAlignmentMiddleCenter";
            this.radioButtonImageAlignmentMiddleCenter.Size = new System.Drawing.Size( 14, 13 );
            this.radioButtonImageAlignmentMiddleCenter.TabIndex = 4;
            this.radioButtonImageAlignmentMiddleCenter.TabStop = true;
            this.radioButtonImageAlignmentMiddleCenter.UseVisualStyleBackColor = true;
            this.radioButtonImageAlignmentMiddleCenter.CheckedChanged += new System.EventHandler( this.RadioButtonCheckedChanged );
            // 
            // radioButtonImageAlignmentMiddleLeft
            // 
            this.radioButtonImageAlignmentMiddleLeft.AutoSize = true;
            this.radioButtonImageAlignmentMiddleLeft.Location = new System.Drawing.Point( 46, 45 );
            this.radioButtonImageAlignmentMiddleLeft.Name = "radioButtonImageAlignmentMiddleLeft";
            this.radioButtonImageAlignmentMiddleLeft.Size = new System.Drawing.Size( 14, 13 );
            this.radioButtonImageAlignmentMiddleLeft.TabIndex = 3;
            this.radioButtonImageAlignmentMiddleLeft.UseVisualStyleBackColor = true;
            this.radioButtonImageAlignmentMiddleLeft.CheckedChanged += new System.EventHandler( this.RadioButtonCheckedChanged );
            // 
            // radioButtonImageAlignmentTopRight
            // 
            this.radioButtonImageAlignmentTopRight.AutoSize = true;
            this.radioButtonImageAlignmentTopRight.Location = new System.Drawing.Point( 101, 26 );
            this.radioButtonImageAlignmentTopRight.Name = "radioButtonImageAlignmentTopRight";
            this.radioButtonImageAlignmentTopRight.Size = new System.Drawing.Size( 14, 13 );
            this.radioButtonImageAlignmentTopRight.TabIndex = 2;
            this.radioButtonImageAlignmentTopRight.UseVisualStyleBackColor = true;
            this.radioButtonImageAlignmentTopRight.CheckedChanged += new System.EventHandler( this.RadioButtonCheckedChanged );
            // 
            // radioButtonImageAlignmentTopCenter
            // 
            this.radioButtonImageAlignmentTopCenter.AutoSize = true;
            this.radioButtonImageAlignmentTopCenter.Location = new System.Drawing.Point( 73, 26 );
            this.radioButtonImageAlignmentTopCenter.Name = "radioButtonImageAlignmentTopCenter";
            this.radioButtonImageAlignmentTopCenter.Size = new System.Drawing.Size( 14, 13 );
            this.radioButtonImageAlignmentTopCenter.TabIndex = 1;
            this.radioButtonImageAlignmentTopCenter.UseVisualStyleBackColor = true;
            this.radioButtonImageAlignmentTopCenter.CheckedChanged += new System.EventHandler( this.RadioButtonCheckedChanged );
            // 
            // radioButtonImageAlignmentTopLeft
            // 
            this.radioButtonImageAlignmentTopLeft.AutoSize = true;
            this.radioButtonImageAlignmentTopLeft.Location = new System.Drawing.Point( 46, 26 );
            this.radioButtonImageAlignmentTopLeft.Name = "radioButtonImageAlignmentTopLeft";
            this.radioButtonImageAlignmentTopLeft.Size = new System.Drawing.Size( 14, 13 );
            this.radioButtonImageAlignmentTopLeft.TabIndex = 0;
            this.radioButtonImageAlignmentTopLeft.UseVisualStyleBackColor = true;
            this.radioButtonImageAlignmentTopLeft.CheckedChanged += new System.EventHandler( this.RadioButtonCheckedChanged );
            // 
            // groupBoxTextAlignment
            // 
            this.groupBoxTextAlignment.Controls.Add( this.radioButtonTextAlignmentBottomRight );
            this.groupBoxTextAlignment.Controls.Add( this.radioButtonTextAlignmentBottomCenter );
            this.groupBoxTextAlignment.Controls.Add( this.radioButtonTextAlignmentBottomLeft );
            this.groupBoxTextAlignment.Controls.Add( this.radioButtonTextAlignmentMiddleRight );
            this.groupBoxTextAlignment.Controls.Add( this.radioButtonTextAlignmentMiddleCenter );
            this.groupBoxTextAlignment.Controls.Add( this.radioButtonTextAlignmentMiddleLeft );
            this.groupBoxTextAlignment.Controls.Add( this.radioButtonTextAlignmentTopRight );
            this.groupBoxTextAlignment.Controls.Add( this.radioButtonTextAlignmentTopCenter );
            this.groupBoxTextAlignment.Controls.Add( this.radioButtonTextAlignmentTopLeft );
            this.groupBoxTextAlignment.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.groupBoxTextAlignment.Location = new System.Drawing.Point( 0, 0 );
            this.groupBoxTextAlignment.Name = "groupBoxTextAlignment";
            this.groupBoxTextAlignment.Size = new System.Drawing.Size( 160, 96 );
            this.groupBoxTextAlignment.TabIndex = 0;
            this.groupBoxTextAlignment.TabStop = false;
            this.groupBoxTextAlignment.Text = "Text alignment";
            // 
            // radioButtonTextAlignmentBottomRight
            // 
            this.radioButtonTextAlignmentBottomRight.AutoSize = true;
            this.radioButtonTextAlignmentBottomRight.Location = new System.Drawing.Point( 101, 64 );
            this.radioButtonTextAlignmentBottomRight.Name = "radioButtonTextAlignmentBottomRight";
            this.radioButtonTextAlignmentBottomRight.Size = new System.Drawing.Size( 14, 13 );
            this.radioButtonTextAlignmentBottomRight.TabIndex = 8;
            this.radioButtonTextAlignmentBottomRight.UseVisualStyleBackColor = true;
            this.radioButtonTextAlignmentBottomRight.CheckedChanged += new System.EventHandler( this.RadioButtonCheckedChanged );
            // 
            // radioButtonTextAlignmentBottomCenter
            // 
            this.radioButtonTextAlignmentBottomCenter.AutoSize = true;
            this.radioButtonTextAlignmentBottomCenter.Location = new System.Drawing.Point( 73, 64 );
            this.radioButtonTextAlignmentBottomCenter.Name = "radioButtonTextAlignmentBottomCenter";
            this.radioButtonTextAlignmentBottomCenter.Size = new System.Drawing.Size( 14, 13 );
            this.radioButtonTextAlignmentBottomCenter.TabIndex = 7;
            this.radioButtonTextAlignmentBottomCenter.UseVisualStyleBackColor = true;
            this.radioButtonTextAlignmentBottomCenter.CheckedChanged += new System.EventHandler( this.RadioButtonCheckedChanged );
            // 
            // radioButtonTextAlignmentBottomLeft
            // 
            this.radioButtonTextAlignmentBottomLeft.AutoSize = true;
            this.radioButtonTextAlignmentBottomLeft.Location = new System.Drawing.Point( 45, 64 );
            this.radioButtonTextAlignmentBottomLeft.Name = "radioButtonTextAlignmentBottomLeft";
            this.radioButtonTextAlignmentBottomLeft.Size = new System.Drawing.Size( 14, 13 );
            this.radioButtonTextAlignmentBottomLeft.TabIndex = 6;
            this.radioButtonTextAlignmentBottomLeft.UseVisualStyleBackColor = true;
            this.radioButtonTextAlignmentBottomLeft.CheckedChanged += new System.EventHandler( this.RadioButtonCheckedChanged );
            // 
            // radioButtonTextAlignmentMiddleRight
            // 
            this.radioButtonTextAlignmentMiddleRight.AutoSize = true;
            this.radioButtonTextAlignmentMiddleRight.Location = new System.Drawing.Point( 101, 45 );
            this.radioButtonTextAlignmentMiddleRight.Name = "radioButtonTextAlignmentMiddleRight";
            this.radioButtonTextAlignmentMiddleRight.Size = new System.Drawing.Size( 14, 13 );
            this.radioButtonTextAlignmentMiddleRight.TabIndex = 5;
            this.radioButtonTextAlignmentMiddleRight.UseVisualStyleBackColor = true;
            this.radioButtonTextAlignmentMiddleRight.CheckedChanged += new System.EventHandler( this.RadioButtonCheckedChanged );
            // 
            // radioButtonTextAlignmentMiddleCenter
            // 
            this.radioButtonTextAlignmentMiddleCenter.AutoSize = true;
            this.radioButtonTextAlignmentMiddleCenter.Checked = true;
            this.radioButtonTextAlignmentMiddleCenter.Location = new System.Drawing.Point( 73, 45 );
            this.radioButtonTextAlignmentMiddleCenter.Name = "radioButtonTextAlignmentMiddleCenter";
            this.radioButtonTextAlignmentMiddleCenter.Size = new System.Drawing.Size( 14, 13 );
            this.radioButtonTextAlignmentMiddleCenter.TabIndex = 4;
            this.radioButtonTextAlignmentMiddleCenter.TabStop = true;
            this.radioButtonTextAlignmentMiddleCenter.UseVisualStyleBackColor = true;
            this.radioButtonTextAlignmentMiddleCenter.CheckedChanged += new System.EventHandler( this.RadioButtonCheckedChanged );
            // 
            // radioButtonTextAlignmentMiddleLeft
            // 
            this.radioButtonTextAlignmentMiddleLeft.AutoSize = true;
            this.radioButtonTextAlignmentMiddleLeft.Location = new System.Drawing.Point( 45, 45 );
            this.radioButtonTextAlignmentMiddleLeft.Name = "radioButtonTextAlignmentMiddleLeft";
            this.radioButtonTextAlignmentMiddleLeft.Size = new System.Drawing.Size( 14, 13 );
            this.radioButtonTextAlignmentMiddleLeft.TabIndex = 3;
            this.radioButtonTextAlignmentMiddleLeft.UseVisualStyleBackColor = true;
            this.radioButtonTextAlignmentMiddleLeft.CheckedChanged += new System.EventHandler( this.RadioButtonCheckedChanged );
            // 
            // radioButtonTextAlignmentTopRight
            // 
            this.radioButtonTextAlignmentTopRight.AutoSize = true;
            this.radioButtonTextAlignmentTopRight.Location = new System.Drawing.Point( 101, 26 );
            this.radioButtonTextAlignmentTopRight.Name = "radioButtonTextAlignmentTopRight";
            this.radioButtonTextAlignmentTopRight.Size = new System.Drawing.Size( 14, 13 );
            this.radioButtonTextAlignmentTopRight.TabIndex = 2;
            this.radioButtonTextAlignmentTopRight.UseVisualStyleBackColor = true;
            this.radioButtonTextAlignmentTopRight.CheckedChanged += new System.EventHandler( this.RadioButtonCheckedChanged );
            // 
            // radioButtonTextAlignmentTopCenter
            // 
            this.radioButtonTextAlignmentTopCenter.AutoSize = true;
            this.radioButtonTextAlignmentTopCenter.Location = new System.Drawing.Point( 73, 26 );
            this.radioButtonTextAlignmentTopCenter.Name = "radioButtonTextAlignmentTopCenter";
            this.radioButtonTextAlignmentTopCenter.Size = new System.Drawing.Size( 14, 13 );
            this.radioButtonTextAlignmentTopCenter.TabIndex = 1;
            this.radioButtonTextAlignmentTopCenter.UseVisualStyleBackColor = true;
            this.radioButtonTextAlignmentTopCenter.CheckedChanged += new System.EventHandler( this.RadioButtonCheckedChanged );
            // 
            // radioButtonTextAlignmentTopLeft
            // 
            this.radioButtonTextAlignmentTopLeft.AutoSize = true;
            this.radioButtonTextAlignmentTopLeft.Location = new System.Drawing.Point( 45, 26 );
            this.radioButtonTextAlignmentTopLeft.Name = "radioButtonTextAlignmentTopLeft";
            this.radioButtonTextAlignmentTopLeft.Size = new System.Drawing.Size( 14, 13 );
            this.radioButtonTextAlignmentTopLeft.TabIndex = 0;
            this.radioButtonTextAlignmentTopLeft.UseVisualStyleBackColor = true;
            this.radioButtonTextAlignmentTopLeft.CheckedChanged += new System.EventHandler( this.RadioButtonCheckedChanged );
            // 
            // checkBoxSplitPartImage
            // 
            this.checkBoxSplitPartImage.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxSplitPartImage.Location = new System.Drawing.Point( 0, 216 );
            this.checkBoxSplitPartImage.Name = "checkBoxSplitPartImage";
            this.checkBoxSplitPartImage.Size = new System.Drawing.Size( 160, 32 );
            this.checkBoxSplitPartImage.TabIndex = 2;
            this.checkBoxSplitPartImage.Text = "Display image in split part";
            this.checkBoxSplitPartImage.UseVisualStyleBackColor = true;
            this.checkBoxSplitPartImage.CheckedChanged += new System.EventHandler( this.CheckBoxCheckedChanged );
            // 
            // checkBoxEnabled
            // 
            this.checkBoxEnabled.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.checkBoxEnabled.Location = new System.Drawing.Point( 0, 248 );
            this.checkBoxEnabled.Name = "checkBoxEnabled";
            this.checkBoxEnabled.Size = new System.Drawing.Size( 160, 32 );
            this.checkBoxEnabled.TabIndex = 3;
            this.checkBoxEnabled.Text = "Enabled state";
            this.checkBoxEnabled.UseVisualStyleBackColor = true;
            this.checkBoxEnabled.CheckedChanged += new System.EventHandler( this.CheckBoxCheckedChanged );
            // 
            // TextImageOptionsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 96F, 96F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add( this.checkBoxEnabled );
            this.Controls.Add( this.checkBoxSplitPartImage );
            this.Controls.Add( this.groupBoxImageAlignment );
            this.Controls.Add( this.groupBoxTextAlignment );
            this.Name = "TextImageOptionsControl";
            this.Size = new System.Drawing.Size( 160, 280 );
            this.groupBoxImageAlignment.ResumeLayout( false );
            this.groupBoxImageAlignment.PerformLayout();
            this.groupBoxTextAlignment.ResumeLayout( false );
            this.groupBoxTextAlignment.PerformLayout();
            this.ResumeLayout( false );
        }

        #endregion
    }
}
