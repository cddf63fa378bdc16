// AlwaysView's Helper keeps the DTM it serves in static fields, as one frame process holds one
// DTM: tests run one at a time.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
