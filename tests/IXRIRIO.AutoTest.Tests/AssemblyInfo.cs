using Xunit;

// The add-on keeps process-wide state (CSingletonData: database, command-line options), so the tests run one by one.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
