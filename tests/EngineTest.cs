using Xunit;

// The engine stand-in keeps one scene, so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Each test starts from a fresh engine: no objects, no saved prefs, time at 0.
/// </summary>
public abstract class EngineTest
{
    protected EngineTest()
    {
        UnityEngine.Engine.Reset();
    }
}
