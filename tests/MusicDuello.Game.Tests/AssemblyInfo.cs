// Global and App hold the app's state in statics: the tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
