using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// Base for role controllers; every hook is an empty virtual, so overrides need not call base.
/// The engine's messages call them: Awake OnInit, Start OnOpen, OnDisable OnClose, OnDestroy
/// OnBeforeDestroy.
/// </summary>
public class RoleCtrl : MonoBehaviour
{
    void Awake()
    {
        OnInit();
    }
    void Start()
    {
        OnOpen();
    }
    void OnDisable()
    {
        OnClose();
    }
    void OnDestroy()
    {
        OnBeforeDestroy();
    }

    public virtual void OnInit()
    {

    }
    public virtual void OnOpen()
    {

    }
    public virtual void OnClose()
    {

    }
    /// <summary>当角色类 删除之前触发这个方法，做一些 删除之前需要摧毁 或者摧毁部分 的操作</summary>
    protected virtual void OnBeforeDestroy()
    {

    }
}
