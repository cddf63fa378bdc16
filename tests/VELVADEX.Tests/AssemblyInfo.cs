// The DTM keeps its StartAlways view and item manager in statics (002 Helper), as one DTM per
// process: tests that each create a DTM run one after another.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
