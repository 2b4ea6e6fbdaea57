/*
 * Forwards the EventSystem's pointer down, up, drag and exit events on this object to public
 * delegates, so other code can react to them without subclassing.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;

public class Lister : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IDragHandler, IPointerExitHandler
{
    /// <summary>
    /// Each delegate is optional; while one is null, its event does nothing.
    /// </summary>
    public Action<PointerEventData> dragAction;
    public Action<PointerEventData> downAction;
    public Action<PointerEventData> upAction;
    public Action<PointerEventData> exitAction;

    public void OnPointerDown(PointerEventData eventData)
    {
        if (downAction != null) downAction(eventData);
    }

    public void OnPointerUp(PointerEventData eventData)
    {
        if (upAction != null) upAction(eventData);
    }

    public void OnDrag(PointerEventData eventData)
    {
        if (dragAction != null) dragAction(eventData);
    }

    public void OnPointerExit(PointerEventData eventData)
    {
        if (exitAction != null) exitAction(eventData);
    }
}
