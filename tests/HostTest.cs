using UnityEngine;
using Xunit;

// The engine stand-in holds one scene at a time, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts the game afresh: an empty scene, no saves, the clock at zero.
public abstract class HostTest
{
    protected HostTest()
    {
        Host.Reset();
    }

    // An object with a collider under the screen's centre, in front of Scene.Camera.
    protected static GameObject UnderPointer(string name, string tag)
    {
        GameObject go = Scene.Object(name, tag);
        go.transform.position = new Vector3(0, 0, 10);
        return go;
    }

    protected static void ClickCentre()
    {
        Scene.Click(Scene.ScreenCentre);
    }
}
