using System;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Base of every view: binds its view fields and closes through UI_manager.
/// </summary>
public class UI_ctrl : MonoBehaviour
{
    public virtual void Awake()
    {
    }

    /// <summary>
    /// Binds each view field of the derived class to the child of the same name, or to the
    /// component of that type on the view itself (its Animator, say).
    /// </summary>
    public void InitComponent()
    {
        for (Type t = GetType(); t != typeof(UI_ctrl); t = t.BaseType)
        {
            foreach (FieldInfo f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
            {
                bool isObject = f.FieldType == typeof(GameObject);
                if (!isObject && !typeof(Component).IsAssignableFrom(f.FieldType))
                    continue;
                Transform child = FindView(transform, f.Name);
                object view;
                if (child == null)
                    view = isObject ? null : GetComponent(f.FieldType);
                else
                    view = isObject ? (object)child.gameObject : child.GetComponent(f.FieldType);
                if (view != null)
                    f.SetValue(this, view);
            }
        }
    }

    static Transform FindView(Transform parent, string name)
    {
        foreach (Transform child in parent)
        {
            if (child.name == name)
                return child;
            Transform found = FindView(child, name);
            if (found != null)
                return found;
        }
        return null;
    }

    /// <summary>
    /// Hides the view and hands it back to UI_manager's pool for the next show.
    /// </summary>
    public void Close()
    {
        gameObject.SetActive(false);
        UnitySingleton<UI_manager>.Instance.BackPool(this);
    }

    public void CloseUI()
    {
        UnitySingleton<UI_manager>.Instance.RemoveUIView(this);
    }

    public void OnCloseUI(string event_name, object udata)
    {
        CloseUI();
    }
}
