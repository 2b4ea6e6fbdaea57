using UnityEngine;

public class SelectData 
{
    /// <summary>
    /// TypeID picks the action: 0 place, 1 merge, 2 take a buff, 3 change block type, 4 coal ball,
    /// 5 swap numbers.
    /// </summary>
    public int TypeID;   //0:排放位置  1:合成  2:取buff  3:块类型变化  4:煤球  5：交换数字 
    public itemPro CurrItemPro;  //当前物体状态
    public bool IsBuild; //当前是否是建筑
    public int CurrBuildLevel; //当前建筑等级
    public MapCreator mapCreator;
    /// <summary>
    /// Data is an untyped payload, and each TypeID casts it in its own way.
    /// </summary>
    public object Data;
}

public class SelectItemData
{
    public string EventKey;
    public string IcoName;
    public string TypeName;
    public string Tips;
    public string NoCloseTips;
    public bool IsCost;
    public bool IsClose;
    public bool isAudio;  //控制音效  用于自动的时候选择
    /// <summary>
    /// isOne marks an action that completes instantly.
    /// </summary>
    public bool isOne;  //是否是瞬间完成的
    public itemPro itemPro;
    /// <summary>
    /// 可能出现是用于不同状态下显示不同物品，里面是 SelectItemData
    /// </summary>
    public SelectData selectData;
}
