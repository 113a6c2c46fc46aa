using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The engine stand-in holds one scene at a time, so the tests run one after another.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each test starts the game afresh: an empty scene, no saves, the clock at zero, and the scripts'
// static counters and flags at their defaults.
public abstract class HostTest
{
    protected HostTest()
    {
        Host.Reset();
        foreach (System.Type type in typeof(Pointcontrol).Assembly.GetTypes())
        {
            foreach (FieldInfo f in type.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic))
            {
                if (!f.IsLiteral && !f.IsInitOnly) f.SetValue(null, f.FieldType.IsValueType ? System.Activator.CreateInstance(f.FieldType) : null);
            }
        }
    }

    // An object carrying a collider with the given tag, to be delivered as a contact.
    protected static GameObject Tagged(string tag)
    {
        return Scene.Object(tag, tag);
    }

    // A walking figure, as the spawners make them.
    protected static moveforward Figure()
    {
        GameObject figure = Scene.Object("Figure");
        figure.AddComponent<Rigidbody>();
        figure.AddComponent<Animator>();
        var trail = figure.AddComponent<TrailRenderer>();
        trail.enabled = false;
        return Scene.Add<moveforward>("Figure", f => { f.walkingman = true; f.emit2 = trail; }, figure);
    }

    protected static int Count(string tag)
    {
        return GameObject.FindGameObjectsWithTag(tag).Length;
    }

    // The texts that show messages, as the main level holds them; returns DisplayText.
    protected static Text Popups()
    {
        Text display = Scene.Text("DisplayText");
        Scene.Add<TextPopUpBig2>("DisplayText2", null, Scene.Text("DisplayText2").gameObject);
        Scene.Add<TextPopUpBig>("Crawlspace", t => { t.Distext1 = display.gameObject; t.Distext2 = Scene.Text("DisplayShadow").gameObject; });
        return display;
    }

    // An object with a collider under the screen's centre, in front of Scene.Camera.
    protected static GameObject UnderPointer(string name, string tag)
    {
        GameObject go = Scene.Object(name, tag);
        go.transform.position = new Vector3(0, 0, 10);
        return go;
    }

    // Asserts that the level is asked for about the given number of seconds from now, not before.
    protected static void LevelAskedAfter(float seconds, string level)
    {
        Host.Run(seconds - 0.15f);
        Assert.Null(Host.loadedLevel);
        Host.Run(0.3f);
        Assert.Equal(level, Host.loadedLevel);
    }

    protected static void ClickCentre()
    {
        Scene.Click(Scene.ScreenCentre);
    }
}
