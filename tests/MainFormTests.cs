namespace ComponentOwl.BetterSplitButton.Samples.CSharp.Tests
{
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using ComponentOwl.Samples;
    using Xunit;

    public class MainFormTests
    {
        /// <summary>
        /// The path holds node texts from the root down. Single throws if a text is missing or
        /// repeated at a level, and also if the panel does not hold exactly one control.
        /// </summary>
        private static SampleControl Choose(MainForm form, params string[] path)
        {
            TreeNodeCollection nodes = SamplePageTests.Find<TreeView>(form, "treeViewSamples").Nodes;
            TreeNode node = null;
            foreach (string text in path)
            {
                node = nodes.Cast<TreeNode>().Single(n => n.Text == text);
                nodes = node.Nodes;
            }

            // Setting SelectedNode raises AfterSelect at once, so the new page is in the panel
            // before the next line runs.
            node.TreeView.SelectedNode = node;
            return (SampleControl)SamplePageTests.Find<Panel>(form, "panelSample").Controls.Cast<Control>().Single();
        }

        [Fact]
        public void MainWindowListsEverySampleAndShowsTheChosenOne()
        {
            using (var form = new MainForm())
            {
                // Show raises Load, which selects the overview node and builds its page.
                form.Show();
                TreeView tree = SamplePageTests.Find<TreeView>(form, "treeViewSamples");
                // The order is alphabetical because the tree is sorted, not because of the order
                // the types are declared in.
                Assert.Equal(new[] { "Overview", "Properties" }, tree.Nodes.Cast<TreeNode>().Select(n => n.Text));
                Assert.Equal(
                    new[] { "Custom Behavior", "Flat Style", "Split Part Adjustment", "Split Part ImageList", "Text and Image" },
                    tree.Nodes[1].Nodes.Cast<TreeNode>().Select(n => n.Text));

                var overview = Assert.IsType<OverviewSampleControl>(SamplePageTests.Find<Panel>(form, "panelSample").Controls.Cast<Control>().Single());

                SampleControl page = Choose(form, "Properties", "Flat Style");
                Assert.IsType<FlatStyleSampleControl>(page);
                // Choosing another page disposes the one it replaces.
                Assert.True(overview.IsDisposed);
                Assert.Single(page.Controls.OfType<FlatStyleOptionsControl>());
                Assert.Same(SamplePageTests.SplitButtonOf(page), page.ActiveControl);
            }
        }

        [Fact]
        public void DescriptionSaysWhichPartTheOptionsAreAbout()
        {
            using (var form = new MainForm())
            {
                form.Show();
                Label label = SamplePageTests.Find<Label>(form, "labelDescription");
                // The overview page is selected on load, and its options flag adds the control
                // line.
                Assert.Contains("Options relate to the control.", label.Text);

                Choose(form, "Properties", "Split Part ImageList");
                Assert.StartsWith("How to use ImageList for the split part of the button.", label.Text);
                Assert.Contains("Options relate to the split part.", label.Text);

                Choose(form, "Properties", "Split Part Adjustment");
                // Equal rather than Contains: this page has no option flags, so nothing is
                // appended to its description.
                Assert.Equal("Adjusting split part size and glyph scale.", label.Text);
            }
        }

        [Fact]
        public void PageCentresItsContentBesideTheOptions()
        {
            using (var page = new SplitPartAdjustmentSampleControl())
            {
                page.Size = new Size(600, 300);
                page.PerformLayout();
                Control options = page.Controls.OfType<SplitPartAdjustmentOptionsControl>().Single();
                // The options control sits at the right edge, so its Left is the page width minus
                // its own width.
                Assert.Equal(600 - options.Width, options.Left);
                // The button is centred in the space left of the options. With options 200 wide: x
                // = (600 - 200 - 256) / 2 = 72 and y = (300 - 64) / 2 = 118.
                Assert.Equal(new Rectangle((600 - options.Width - 256) / 2, (300 - 64) / 2, 256, 64), SamplePageTests.SplitButtonOf(page).Bounds);
            }

            using (var page = new OverviewSampleControl())
            {
                page.Size = new Size(600, 300);
                page.PerformLayout();
                Control options = page.Controls.OfType<OverviewOptionsControl>().Single();
                Control content = page.Controls.OfType<OverviewContentControl>().Single();
                Assert.Equal(new Rectangle((600 - options.Width - 256) / 2, (300 - 136) / 2, 256, 136), content.Bounds);
            }
        }
    }
}
