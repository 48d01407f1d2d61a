using Xunit;

// The game keeps static state (PlayerPrefs, singletons, timeScale), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]
