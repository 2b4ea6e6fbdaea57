/*
 * An empty view: UI_ctrl.InitComponent finds no view fields to bind in it.
 */
using UnityEngine;

public class Item_BuffList_UICtrl : UI_ctrl
{
}
