// The parts' tests drive Windows Forms and share process-wide state (the registry, environment
// variables, App.config settings), so they run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
