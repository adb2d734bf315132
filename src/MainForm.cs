namespace ComponentOwl.Samples
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    /// <summary>
    /// Lists the sample pages by category and shows the chosen one.
    /// </summary>
    internal sealed class MainForm : Form
    {
        private readonly TreeView treeViewSamples;
        private readonly Label labelDescription;
        private readonly Panel panelSample;
        private readonly TreeNode overviewNode;
        private SampleControl sampleControl;

        public MainForm()
        {
            // Sorted keeps both levels alphabetical whatever order reflection returns the types
            // in, and the names let tests find these controls.
            this.treeViewSamples = new TreeView() { Name = "treeViewSamples", Dock = DockStyle.Left, Width = 176, HideSelection = false, Sorted = true };
            this.labelDescription = new Label() { Name = "labelDescription", Dock = DockStyle.Top, Height = 40, Padding = new Padding(8, 0, 8, 0), TextAlign = ContentAlignment.MiddleLeft };
            this.panelSample = new Panel() { Name = "panelSample", Dock = DockStyle.Fill, Padding = new Padding(8) };
            this.treeViewSamples.AfterSelect += TreeViewSamplesAfterSelect;
            // Docking runs from the last control added to the first: the tree takes the full left
            // edge, the label spans the rest of the top, and the panel fills what remains.
            this.Controls.Add(this.panelSample);
            this.Controls.Add(this.labelDescription);
            this.Controls.Add(this.treeViewSamples);
            this.ClientSize = new Size(800, 480);
            this.Text = "Better SplitButton Samples";

            foreach (Type type in typeof(MainForm).Assembly.GetTypes())
            {
                SampleControlAttribute attribute = (SampleControlAttribute)Attribute.GetCustomAttribute(type, typeof(SampleControlAttribute));
                if (attribute == null || !type.IsSubclassOf(typeof(SampleControl)))
                    continue;

                TreeNodeCollection nodes = this.treeViewSamples.Nodes;
                // Category must not be null, because its Length is read. An empty category puts
                // the page at the top level.
                if (attribute.Category.Length != 0)
                    nodes = (nodes[attribute.Category] ?? nodes.Add(attribute.Category, attribute.Category)).Nodes;

                TreeNode node = nodes.Add(attribute.Name);
                node.Tag = type;
                // If several pages have an empty category, the last one found is the one selected
                // at load.
                if (attribute.Category.Length == 0)
                    this.overviewNode = node;
            }

            this.treeViewSamples.ExpandAll();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // This raises AfterSelect, which builds the first page. If no page had an empty
            // category, the node is null and the panel stays empty.
            this.treeViewSamples.SelectedNode = this.overviewNode;
        }

        private void TreeViewSamplesAfterSelect(object sender, TreeViewEventArgs e)
        {
            Type type = e.Node.Tag as Type;
            // Category nodes carry no Tag, so selecting one keeps the current page.
            if (type == null)
                return;

            SampleControlAttribute attribute = (SampleControlAttribute)Attribute.GetCustomAttribute(type, typeof(SampleControlAttribute));
            string description = attribute.Description;
            if ((attribute.Options & SampleOptions.ControlRelated) != 0)
                description += Environment.NewLine + "Options relate to the control.";
            if ((attribute.Options & SampleOptions.SplitPartRelated) != 0)
                description += Environment.NewLine + "Options relate to the split part.";

            // Disposing also removes the old page from the panel, so the panel only ever holds one
            // page.
            if (this.sampleControl != null)
                this.sampleControl.Dispose();

            this.labelDescription.Text = description;
            // Each page type needs a public parameterless constructor.
            this.sampleControl = (SampleControl)Activator.CreateInstance(type);
            this.sampleControl.Dock = DockStyle.Fill;
            this.panelSample.Controls.Add(this.sampleControl);
        }
    }
}
