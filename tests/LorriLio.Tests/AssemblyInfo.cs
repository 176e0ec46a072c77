// The app keeps its contexts in statics, as on Android: tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
