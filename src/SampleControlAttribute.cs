namespace ComponentOwl.Samples
{
    using System;

    /// <summary>
    /// Lists a SampleControl in the main window.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false)]
    internal sealed class SampleControlAttribute : Attribute
    {
        /// <summary>
        /// Pages declared through this overload add no line to the description about which part
        /// their options concern.
        /// </summary>
        public SampleControlAttribute(string name, string category, string description)
            : this(name, category, description, SampleOptions.None)
        {
        }

        public SampleControlAttribute(string name, string category, string description, SampleOptions options)
        {
            // An empty category puts the page at the top of the tree and makes it the one shown at
            // start. Null is not allowed.
            this.Name = name;
            this.Category = category;
            this.Description = description;
            this.Options = options;
        }

        public string Name { get; private set; }

        public string Category { get; private set; }

        public string Description { get; private set; }

        public SampleOptions Options { get; private set; }
    }
}
