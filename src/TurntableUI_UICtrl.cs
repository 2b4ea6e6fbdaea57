using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class TurntableUI_UICtrl : UI_ctrl
{
    private Button Btn_Close;
    private Button Btn_Roll;
    private Text Txt_Btn;
    private Text Txt_Times;
    private GameObject Img_ad;
    /// <summary>
    /// Reward lookups are keyed by slot index.
    /// </summary>
    private Dictionary<int, int> RewardDic;
    private Dictionary<int, TurntableItem> item;
    private List<int> RewardLst;
    private int count;
    private Transform Img_Turntable;
    private AnimationCurve animationCurve;
    private Button Img_Black;
    private bool canRoll;

    public override void Awake()
    {
        base.Awake();
        InitComponent();
    }

    /// <summary>
    /// Each slot of the wheel (a TurntableItem under Img_Turntable) gives a fragment of the
    /// skin fragment row with its index (ConfigMgr.FragmentsLst).
    /// </summary>
    void Start()
    {
        RewardDic = new Dictionary<int, int>();
        item = new Dictionary<int, TurntableItem>();
        RewardLst = new List<int>();
        for (int i = 0; i < Img_Turntable.childCount; i++)
        {
            RewardDic[i] = UnitySingleton<ConfigMgr>.Instance.FragmentsLst[i].goodsID;
            RewardLst.Add(i);
            item[i] = Img_Turntable.GetChild(i).GetComponent<TurntableItem>();
            item[i].SetIndex(i);
        }
        canRoll = true;
        Btn_Roll.onClick.AddListener(OnClickRool);
        Btn_Close.onClick.AddListener(CloseUI);
    }
    void OnDestroy()
    {
        UnitySingleton<EventMgr>.Instance.Emit(UIEventConst.UIEvent_SpecialLeaveQueue, null);
    }

    /// <summary>
    /// This hides the base CloseUI. Removing the view comes before the emit, so listeners recheck
    /// claimable rewards after the wheel is gone.
    /// </summary>
    void CloseUI()
    {
        UnitySingleton<UI_manager>.Instance.RemoveUIView(this);
        UnitySingleton<EventMgr>.Instance.Emit(UIEventConst.UIEvent_CheckShowCanGet, null);
    }

    /// <summary>
    /// The roll button draws a slot and spins the wheel to it; the slot's reward comes when the
    /// wheel stops. It does nothing while the wheel is still spinning.
    /// </summary>
    void OnClickRool()
    {
        if (!canRoll)
        {
            return;
        }
        StartCoroutine(Rool(RewardLst[Random.Range(0, RewardLst.Count)]));
    }

    /// <summary>
    /// Turns the wheel five times round and on to the slot over two seconds, then grants the
    /// slot's fragment and refreshes the slot.
    /// </summary>
    IEnumerator Rool(int index)
    {
        canRoll = false;
        float angle = 360 * 5 + index * 360f / item.Count;
        for (float time = 0; time < 2; time += Time.deltaTime)
        {
            Img_Turntable.localEulerAngles = new Vector3(0, 0, -angle * time / 2);
            yield return null;
        }
        Img_Turntable.localEulerAngles = new Vector3(0, 0, -angle);
        Dictionary<int, int> fragments = UnitySingleton<ConfigMgr>.Instance._gdata.CurrFragmentsSkinDic;
        int have;
        fragments.TryGetValue(RewardDic[index], out have);
        fragments[RewardDic[index]] = have + 1;
        item[index].SetData();
        canRoll = true;
    }
}
