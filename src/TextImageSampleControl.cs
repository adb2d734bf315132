/*
 * Registers the "Text and Image" sample, a 256×64 BetterSplitButton with a label and a two-item
 * context menu. A TextImageOptionsControl is built around that same button instance, so changes in
 * the panel show on the button at once.
 */
#region Namespace Imports

using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using ComponentOwl.Samples;

#endregion

namespace ComponentOwl.BetterSplitButton.Samples.CSharp
{
    [ToolboxItem( false )]
    [SampleControl( "Text and Image", "Properties", "Showing both text and image within the button." )]
    internal sealed class TextImageSampleControl : SampleControl
    {
        public TextImageSampleControl() : base( 256, 64, true )
        {
            var contextMenuStrip = new ContextMenuStrip();
            contextMenuStrip.Items.Add( "Context menu item 1" );
            contextMenuStrip.Items.Add( "Context menu item 2" );

            var splitButton = new BetterSplitButton
            {
                ContextMenuStrip = contextMenuStrip,
                Size = new Size( 256, 64 ), 
                SplitSize = 64, 
                Text = "Button with text and image" 
            };

            // The options panel receives the button shown here, not a copy, so its UpdateView
            // calls change the displayed button directly.
            SetControls( splitButton, null, new TextImageOptionsControl( splitButton ) );
        }
    }
}
