using Xunit;

// WinForms controls are created by every test; one at a time keeps them on a single thread's queue.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
