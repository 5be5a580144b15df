using Xunit;

// The settings under test live in the AppDomain, which all tests share.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
