/*
 * Controller for a selection popup. Awake runs the base UI setup and then InitComponent. GetPos
 * hands back the scene position that the opener stored in ScenePos. PlayAudio plays the popup's
 * show sound once.
 */
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class SelectUIOne_UICtrl : UI_ctrl
{
    private Queue<Item_SelectItem_UICtrl> SelectItemPool;
    private int ChangeSelectCount = 0;
    private RectTransform Root;
    private Camera UICamera;
    private SelectData selectData;
    private SelectData NextSelectData;
    private Animator OneAnim;
    private Button Btn_Click;
    private bool isClick;
    private List<Item_SelectItem_UICtrl> ctrlLst;
    private ToggleGroup Emp_SelectGroup;
    private int CurrToggleIndex = 0;
    private int SelectCount;
    private bool isOne = false;
    private bool isCloseOne = false;
    private bool isAddCom = false;
    private bool isHor;
    private float horTime;
    private bool isHorOver = false;
    private GameObject Emp_Star;
    private GameObject Img_Three;
    private GameObject Img_Two;
    private GameObject Img_One;
    private Button Emp_TakeCube;
    private Text Txt_SelectName;
    private Text Txt_No;
    /// <summary>
    /// The scene position the selection was opened for.
    /// </summary>
    public Vector3 ScenePos { get; set; }
    public override void Awake()
    {
        base.Awake();
        InitComponent();
    }

    void PlayAudio()
    {
        // Plays Sounds/UIShow.mp3 as a one-shot, so it overlaps other sounds instead of replacing
        // them.
        UnitySingleton<SoundMgr>.Instance.play_one_shot("Sounds/UIShow.mp3", false);
    }

    public Vector3 GetPos()
    {
        return ScenePos;
    }

}
