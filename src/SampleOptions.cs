namespace ComponentOwl.Samples
{
    using System;

    /// <summary>
    /// Which part of the control a sample's options are about.
    /// </summary>
    [Flags]
    internal enum SampleOptions
    {
        None = 0,
        ControlRelated = 1,
        SplitPartRelated = 2
    }
}
