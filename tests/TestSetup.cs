using Xunit;

// The tests share the static Manager.Scales and the program folder, so they run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
