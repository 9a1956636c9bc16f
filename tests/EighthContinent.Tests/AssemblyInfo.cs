using Xunit;

// The game keeps its state in statics (Futile, PlayerPrefs, the tweens): tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
