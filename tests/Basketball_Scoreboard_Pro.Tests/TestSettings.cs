// The tests drive Windows Forms, the registry and one UI message loop: they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
