using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

// The game keeps its singletons in statics: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Base of the tests: each starts on an empty engine, and helpers reach the views' private parts.
/// </summary>
public abstract class EngineTest : IDisposable
{
    protected readonly List<string> events = new List<string>();

    protected EngineTest()
    {
        EngineLoop.Reset();
    }

    public void Dispose()
    {
        EngineLoop.Reset();
    }

    /// <summary>Records every emit of these events into events as "name:udata".</summary>
    protected void Listen(params string[] names)
    {
        foreach (string name in names)
            UnitySingleton<EventMgr>.Instance.AddListener(name, (n, d) => events.Add(d == null ? n : n + ":" + d));
    }

    /// <summary>Opens a view through UI_manager and runs a frame so that it starts.</summary>
    protected static T Show<T>(string name) where T : UI_ctrl
    {
        T view = UnitySingleton<UI_manager>.Instance.ShowUIView<T>(name);
        EngineLoop.Frame();
        return view;
    }

    /// <summary>Clicks the Button of that name under the view, through its wired onClick.</summary>
    protected static void Click(Component view, string button)
    {
        Transform t = Find(view.transform, button);
        Assert.True(t != null, "no view named " + button);
        t.GetComponent<Button>().onClick.Invoke();
    }

    protected static Transform Find(Transform parent, string name)
    {
        foreach (Transform child in parent)
        {
            if (child.name == name) return child;
            Transform found = Find(child, name);
            if (found != null) return found;
        }
        return null;
    }

    protected static object Get(object target, string field)
    {
        return Member(target.GetType(), field).GetValue(target);
    }

    protected static void Set(object target, string field, object value)
    {
        Member(target.GetType(), field).SetValue(target, value);
    }

    protected static object Call(object target, string method, params object[] args)
    {
        for (Type t = target.GetType(); t != null; t = t.BaseType)
        {
            MethodInfo m = t.GetMethod(method, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            if (m != null) return m.Invoke(target, args);
        }
        throw new MissingMethodException(target.GetType().Name, method);
    }

    static FieldInfo Member(Type type, string field)
    {
        for (Type t = type; t != null; t = t.BaseType)
        {
            FieldInfo f = t.GetField(field, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly);
            if (f != null) return f;
        }
        throw new MissingFieldException(type.Name, field);
    }

    protected static GData Data { get { return UnitySingleton<ConfigMgr>.Instance._gdata; } }
}
