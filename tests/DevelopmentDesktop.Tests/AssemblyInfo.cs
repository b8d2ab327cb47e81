using Xunit;

// The program keeps its board connection in static state (CProtocol, the USB driver), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
