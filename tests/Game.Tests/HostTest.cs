using System;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Plays the host for a test: every test starts from a reset engine and builds the objects its
/// scene's scripts look up, by name and with the components they get.
/// </summary>
public abstract class HostTest
{
    protected HostTest() => Host.Reset();

    /// <summary>An active object with these components, under the parent when one is given.</summary>
    protected static GameObject Make(string name, params Type[] components) => Make(name, null, components);

    protected static GameObject Make(string name, GameObject parent, params Type[] components)
    {
        var go = new GameObject(name);
        if (parent != null) go.transform.SetParent(parent.transform, false);
        foreach (var type in components)
            typeof(GameObject).GetMethod("AddComponent").MakeGenericMethod(type).Invoke(go, null);
        return go;
    }

    /// <summary>One object a name, from a list split by '|', each with the same components.</summary>
    protected static void MakeAll(string names, params Type[] components)
    {
        foreach (var name in names.Split('|')) Make(name, components);
    }

    /// <summary>The main camera: orthographic, at the origin, looking down z.</summary>
    protected static Camera MakeCamera(string name = "Main Camera")
    {
        var go = Make(name, typeof(Camera));
        go.tag = "MainCamera";
        go.transform.position = new Vector3(0, 0, -10);
        return go.GetComponent<Camera>();
    }

    /// <summary>A 2D Toolkit button, as the scene wires it: collider, animator and button, sending the message to the target.</summary>
    protected static GameObject MakeButton(string name, GameObject target, string message, bool on = false)
    {
        var go = Make(name, typeof(BoxCollider), typeof(Animator), typeof(SpriteRenderer), typeof(tk2dButton), typeof(AudioSource), typeof(ParticleSystem));
        var button = go.GetComponent<tk2dButton>();
        button.targetObject = target;
        button.messageName = message;
        button.enabled = on;
        go.GetComponent<Animator>().enabled = on;
        return go;
    }

    protected static void AssertAt(float x, float y, GameObject go, float precision = 0.01f)
    {
        Assert.Equal(x, go.transform.position.x, precision);
        Assert.Equal(y, go.transform.position.y, precision);
    }
}
