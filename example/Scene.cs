/*
 * Builds objects the way a scene holds them: each component is wired before its object wakes, and a
 * public field the scene would fill but the caller leaves empty gets a blank placeholder named after
 * it (an object with a Text, or a prefab for a body or an array of them).
 */
using System;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;

public static class Scene
{
    public static readonly Vector3 ScreenCentre = new Vector3(400, 300, 0);

    public static GameObject Object(string name, string tag = "Untagged")
    {
        var go = new GameObject(name) { tag = tag };
        go.AddComponent<BoxCollider>();
        return go;
    }

    public static Text Text(string name, string text = "")
    {
        var go = new GameObject(name);
        go.AddComponent<CanvasRenderer>();
        go.AddComponent<Animator>();
        var label = go.AddComponent<Text>();
        label.text = text;
        return label;
    }

    public static GameObject Prefab(string name, string tag = "Untagged")
    {
        GameObject prefab = Host.Prefab(name);
        prefab.tag = tag;
        prefab.AddComponent<Rigidbody>();
        prefab.AddComponent<BoxCollider>();
        return prefab;
    }

    // Adds T to a new object (or to the given one), wires it, then wakes the object.
    public static T Add<T>(string name, Action<T> wire = null, GameObject on = null) where T : Component
    {
        GameObject go = on ?? new GameObject(name);
        bool active = go.activeSelf;
        go.SetActive(false);
        T component = go.AddComponent<T>();
        wire?.Invoke(component);
        Fill(component);
        go.SetActive(active);
        return component;
    }

    static void Fill(Component component)
    {
        foreach (FieldInfo f in component.GetType().GetFields(BindingFlags.Instance | BindingFlags.Public))
        {
            object value = f.GetValue(component);
            if (f.FieldType == typeof(LayerMask) && ((LayerMask)value).value == 0) f.SetValue(component, (LayerMask)(-1));
            if (value != null) continue;
            if (f.FieldType == typeof(GameObject)) f.SetValue(component, Text(f.Name).gameObject);
            else if (f.FieldType == typeof(GameObject[])) f.SetValue(component, new[] { Prefab(f.Name) });
            else if (f.FieldType == typeof(Rigidbody)) f.SetValue(component, Prefab(f.Name).GetComponent<Rigidbody>());
            else if (f.FieldType == typeof(Rigidbody[])) f.SetValue(component, new[] { Prefab(f.Name).GetComponent<Rigidbody>() });
            else if (f.FieldType == typeof(AudioClip[])) f.SetValue(component, new[] { new AudioClip() });
        }
    }

    // A camera tagged MainCamera at the origin, looking along +z: what lies on the z axis is under
    // the screen's centre.
    public static Camera Camera()
    {
        return new GameObject("Main Camera") { tag = "MainCamera" }.AddComponent<Camera>();
    }

    public static void Click(Vector3 at)
    {
        Host.MouseDown(at);
        Host.Frame();
        Host.MouseUp(at);
        Host.Frame();
    }
}
