using Xunit;

// The window tests need one thread.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
