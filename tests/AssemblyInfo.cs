// The library keeps its read filter, reader state and licence flags in statics, and the dialogs share one display:
// the test classes run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
