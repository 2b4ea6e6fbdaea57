/*
 * Holds three sets of string constants: event names passed to EventMgr for UI, buff and world
 * changes; prefab names that UI_manager.ShowUIView loads from Resources/UI; and first-time flags
 * for panels and tutorial steps. Every value is the same text as its constant's name. Being const,
 * the values are compiled into each caller, so code built against an older copy keeps the old text
 * until it is rebuilt.
 */
using System;

/// <summary>
/// The class has only const members, and const is static, so an instance holds nothing for Unity's
/// serializer to write.
/// </summary>
[Serializable]
public class UIEventConst
{
    //UI事件
    public const string UIEvent_ChangeProgress = "UIEvent_ChangeProgress";//改变进度条
    public const string UIEvent_Confirm = "UIEvent_Confirm";//显示确认窗口
    public const string UIEvent_Cancel = "UIEvent_Cancel";//隐藏确认窗口

    /// <summary>
    /// OpenAudio and the later CloseOrOpenAudio are different strings, and a listener on one is not
    /// called for the other.
    /// </summary>
    public const string UIEvent_OpenAudio = "UIEvent_OpenAudio";//是否打开音效
    public const string UIEvent_OpenShock = "UIEvent_OpenShock";//是否打开震动

    public const string UIEvent_ChangeSelect = "UIEvent_ChangeSelect";//改变拖拽状态

    /// <summary>
    /// Moving and stopping are separate names, so a listener that starts movement on the first
    /// needs the second to end it.
    /// </summary>
    public const string UIEvent_CtrlRoleMove = "UIEvent_CtrlRoleMove";//控制角色移动
    public const string UIEvent_CtrlRoleStop = "UIEvent_CtrlRoleStop";//控制角色停止移动

    public const string UIEvent_IsSelectMode = "UIEvent_IsSelectMode";//UI队列锁定

    public const string UIEvent_SetUIData = "UIEvent_SetUIData";//设置UI数据

    /// <summary>
    /// The arrow uses three separate names, one to show it, one to aim it at a floor and one to
    /// hide it; the target floor is not part of any name.
    /// </summary>
    public const string UIEvent_ShowArrow = "UIEvent_ShowArrow";//显示指引箭头
    public const string UIEvent_ArrowToFloor = "UIEvent_ArrowToFloor";//指引箭头目标楼层
    public const string UIEvent_HideArrow = "UIEvent_HideArrow";//关闭指引箭头
    public const string UIEvent_CloseUI = "UIEvent_CloseUI";//关闭一个UI

    public const string UIEvent_ShowSelectItem = "UIEvent_ShowSelectItem";//是否显示选中物件菜单
    public const string UIEvent_HideSelectItem = "UIEvent_HideSelectItem";//是否隐藏选中物件菜单
    public const string UIEvent_ShowInsertEvent = "UIEvent_ShowInsertEvent";//显示插入事件
    public const string UIEvent_ShowBuildLevel = "UIEvent_ShowBuildLevel";//显示建筑等级
    public const string UIEvent_HideBuildLevel = "UIEvent_HideBuildLevel";//关闭建筑等级

    public const string UIEvent_ShowTreasureBox = "UIEvent_ShowTreasureBox";//显示宝箱事件
    public const string UIEvent_ShowTreasureBoxKey = "UIEvent_ShowTreasureBoxKey";//显示宝箱钥匙
    public const string UIEvent_ShowBuff = "UIEvent_ShowBuff";//显示BUFF
    public const string UIEvent_CloseBuff = "UIEvent_CloseBuff";//关闭BUFF
    public const string UIEvent_AddTask = "UIEvent_AddTask";//增加任务
    public const string UIEvent_SubTask = "UIEvent_SubTask";//减少任务
    public const string UIEvent_UpdateTask = "UIEvent_UpdateTask";//更新任务
    public const string UIEvent_ClearTask = "UIEvent_ClearTask";//清除任务
    public const string UIEvent_ShowResearchUI = "UIEvent_ShowResearchUI";//显示研发窗口
    public const string UIEvent_ShowAddGold = "UIEvent_ShowAddGold";//显示金币窗口
    public const string UIEvent_ShowSpecialEvent = "UIEvent_ShowSpecialEvent";//显示特殊事件
    public const string UIEvent_CloseAddGoldSpecialEvent = "UIEvent_CloseAddGoldSpecialEvent";//关闭金币和特殊事件
    public const string UIEvent_ShowTaskReward = "UIEvent_ShowTaskReward";//任务奖励

    public const string UIEvent_ShowLeaveClass = "UIEvent_ShowLeaveClass";//显示下课
    public const string UIEvent_UpdateSelectItem = "UIEvent_UpdateSelectItem";//更新选中旋转状态

    public const string UIEvent_UpdateResearchItem = "UIEvent_UpdateResearchItem";//更新研发物体信息
    public const string UIEvent_UpdateShopItem = "UIEvent_UpdateShopItem";//更新商店物体信息

    public const string UIEvent_ShowTeachingRocker = "UIEvent_ShowTeachingRocker";//摇杆一些操作

    public const string UIEvent_HideTeachingRocker = "UIEvent_HideTeachingRocker";//摇杆一些操作

    public const string UIEvent_ShowFatherUI = "UIEvent_ShowFatherUI";//显示老师对话
    
    public const string UIEvent_HideFatherUI = "UIEvent_HideFatherUI";//隐藏老师对话

    public const string UIEvent_CloseLightCube = "UIEvent_CloseLightCube";//关闭发光cube

    /// <summary>
    /// ChangeFloor and ChangeToFloor share a comment but are different strings; ChangeToFloorOver
    /// is a third, separate name for the end of the change.
    /// </summary>
    public const string UIEvent_ChangeFloor = "UIEvent_ChangeFloor";//换层
    public const string UIEvent_ChangeToFloor = "UIEvent_ChangeToFloor";//换层
    public const string UIEvent_ChangeToFloorOver = "UIEvent_ChangeToFloorOver";//换层结束

    public const string UIEvent_ShowAddGetGold = "UIEvent_ShowAddGetGold";//显示获得金币
    public const string UIEvent_UpdateGoldView = "UIEvent_UpdateGoldView";//更新金币显示
    public const string UIEvent_ShowTips = "UIEvent_ShowTips";//显示提示
    /// <summary>
    /// Each BackPool name here ends in the name of a UIPrefab item: Tips, AddGold, SelectItem,
    /// Expressions and AddGetGold. UI_manager.BackPool keeps returned views in one queue per view
    /// name, and the next ShowUIView of that name reuses one of them.
    /// </summary>
    public const string UIEvent_TipsBackPool = "UIEvent_TipsBackPool";//收回池子，Tips用

    public const string UIEvent_AddGoldBackPool = "UIEvent_AddGoldBackPool";//收回池子，AddGold用
    public const string UIEvent_SelectItemBackPool = "UIEvent_SelectItemBackPool";//收回池子，SelectItem用
    public const string UIEvent_ExpressionsBackPool = "UIEvent_ExpressionsBackPool";//收回池子，Expressions用
    public const string UIEvent_ShowExpressions = "UIEvent_ShowExpressions";//表情显示
    public const string UIEvent_HideExpressions = "UIEvent_HideExpressions";//表情隐藏
    public const string UIEvent_AddGetGoldBackPool = "UIEvent_AddGetGoldBackPool";//收回池子，AddGetGold用

    /// <summary>
    /// This is the only name here without the UIEvent_ or UIInsert_ prefix. Its value is the bare
    /// text AddCurrTotalRevenue, so a search by prefix misses it.
    /// </summary>
    public const string AddCurrTotalRevenue = "AddCurrTotalRevenue";


    public const string UIEvent_SpecialLeaveQueue = "UIEvent_SpecialLeaveQueue";  //优等生离开队列，播放动画，队列排位前移
    public const string UIEvent_SpecialIntoQueue = "UIEvent_SpecialIntoQueue";  //优等生添加队列，播放动画，排入队列

    public const string UIEvent_ShowClickFinger = "UIEvent_ShowClickFinger"; //显示点击对象箭头UI
    public const string UIEvent_HideClickFinger = "UIEvent_HideClickFinger"; //隐藏点击对象箭头UI
    public const string UIEvent_CourseOver = "UIEvent_CourseOver"; //教程结束
    public const string UIEvent_ShowBuildProgress = "UIEvent_ShowBuildProgress"; //显示建筑进度，暂时用资料室
    public const string UIEvent_LeaveCurrFloor = "UIEvent_LeaveCurrFloor"; //离开当前层

    public const string UIEvent_GetPower = "UIEvent_GetPower";//获取功能经验值
    public const string UIEvent_ShowStarEff = "UIEvent_ShowStarEff";//显示化学瓶动画

    /// <summary>
    /// UI_manager.CheckAddGoldTime emits this once per elapsed second while GData.CurrAddGoldTime
    /// is above 0, passing the seconds left; starting from 3, it sends 2, then 1, then 0.
    /// </summary>
    public const string UIEvent_AddGoldUpdate = "UIEvent_AddGoldUpdate";   //广告增加金币更新
    /// <summary>
    /// Sent with no argument right after the update that carries 0, in the same frame, so listeners
    /// see that last update first.
    /// </summary>
    public const string UIEvent_AddGoldOver = "UIEvent_AddGoldOver";   //广告增加金币结束

    /// <summary>
    /// ShopGoldTime and ShopGoldTimeOver are a separate pair from the add-gold names above; the
    /// countdown in UI_manager emits only the add-gold pair.
    /// </summary>
    public const string UIEvent_ShopGoldTime = "UIEvent_ShopGoldTime";   //商店广告金币时间更新
    public const string UIEvent_ShopGoldTimeOver = "UIEvent_ShopGoldTimeOver";   //商店广告金币重置

    public const string UIEvent_SetStarPos = "UIEvent_SetStarPos";   //设置星球位置

    public const string UIEvent_ShowOffline = "UIEvent_ShowOffline";   //离线

    public const string UIEvent_ChangeSkinState = "UIEvent_ChangeSkinState";   //更改皮肤显示状态

    //BOSS的攻击动画播放完成
    public const string UIEvent_ShowAttack = "UIEvent_ShowAttack";   //BOSS攻击lisener搞的显示事件
    public const string UIEvent_HideAttack = "UIEvent_HideAttack";   //BOSS攻击lisener搞的隐藏事件
    /// <summary>
    /// This is a different string from the boss event GameEvent_AttackBoss, whose value is
    /// GameEvent_Attack, so the two never match.
    /// </summary>
    public const string UIEvent_AttackOver = "UIEvent_AttackOver";   //攻击动画播放完毕
    public const string UIEvent_StartSkill = "UIEvent_StartSkill";   //为开始技能服务的
    public const string UIEvent_OverSkill = "UIEvent_OverSkill";   //为结束技能服务的
    //特效攻击事件监听
    public const string UIEvent_StartAttack = "UIEvent_StartAttack";   //开始攻击
    //停止开火
    public const string UIEvent_StopToFire = "UIEvent_StopToFire";   //停止开火

    public const string UIEvent_CloseOrOpenAudio = "UIEvent_CloseOrOpenAudio";   //打开和关闭声音

    public const string UIEvent_ShowBuffTitle = "UIEvent_ShowBuffTitle";   //根据按钮位置打开相应BUFF面板
    public const string UIEvent_ShowEvaluationUI = "UIEvent_ShowEvaluationUI";   //评价

    public const string UIEvent_SetNav = "UIEvent_SetNav";   //设置寻路

    public const string UIEvent_ShowFinger = "UIEvent_ShowFinger";   //显示任务指针
    public const string UIEvent_HideFinger = "UIEvent_HideFinger";   //隐藏任务指针

    public const string UIEvent_ShowFloorProgress = "UIEvent_ShowFloorProgress";   //楼层进度

    public const string UIEvent_CheckShowCanGet = "UIEvent_CheckShowCanGet";   //检查可领取图标

    public const string UIEvent_CloseInsert = "UIEvent_CloseInsert";   //关闭插入事件

    /// <summary>
    /// Its value carries the UIEvent_ prefix, unlike UIPrefab.ShowBossUI, whose text is plain
    /// ShowBossUI, so this event name can't be mistaken for the prefab name.
    /// </summary>
    public const string UIEvent_ShowBossUI = "UIEvent_ShowBossUI";   //显示BOSS出现UI

    public const string UIEvent_ShowBuffBtn = "UIEvent_ShowBuffBtn";   //显示BUFF按钮

    public const string UIEvent_ShowBuffEff = "UIEvent_ShowBuffEff";   //添加BUFF特效

    public const string UIEvent_ShowTurntableBtn = "UIEvent_ShowTurntableBtn";   //显示转盘按钮

    public const string UIEvent_ShowShopRed = "UIEvent_ShowShopRed";   //显示商城红点

    public const string UIEvent_ShowPowerCubeUI = "UIEvent_ShowPowerCubeUI";   //显示token满了

    /// <summary>
    /// HideSystem and OpenSystem are a pair by meaning only; their words don't mirror each other,
    /// so a search needs both names.
    /// </summary>
    public const string UIEvent_HideSystem = "UIEvent_HideSystem";   //隐藏系统截图

    public const string UIEvent_OpenSystem = "UIEvent_OpenSystem";   //显示系统截图

    /// <summary>
    /// TheKingOfFire and UIEvent_Fire below share the same comment but are different strings, and
    /// each reaches only its own listeners.
    /// </summary>
    public const string UIEvent_AddGold = "UIEvent_AddGold";   //提升建筑收入_金币
    public const string UIEvent_AddMan = "UIEvent_AddMan";   //提升建筑人数
    public const string UIEvent_ClassOpen = "UIEvent_ClassOpen";   //管理2开启
    public const string UIEvent_FirstMan = "UIEvent_FirstMan";   //管理2首次追加学生
    public const string UIEvent_EndOfTeaching = "UIEvent_EndOfTeaching";   //教学更新完成
    public const string UIEvent_StuCrazy = "UIEvent_StuCrazy";   //提升建筑学生加速
    public const string UIEvent_Ice = "UIEvent_Ice";   //降温
    public const string UIEvent_TheKingOfFire = "UIEvent_TheKingOfFire";   //好评之火
    public const string UIEvent_TeaCrazy = "UIEvent_TeaCrazy";   //老师疯狂
    public const string UIEvent_Fire = "UIEvent_Fire";   //好评之火

    //Buff事件
    public const string UIInsert_CrazyDrones = "UIInsert_CrazyDrones";   //无人机疯狂
    /// <summary>
    /// The buff names use the UIInsert_ prefix instead of UIEvent_, though they sit in the same
    /// class; each value still equals its name.
    /// </summary>
    public const string UIInsert_CrazyTeacher = "UIInsert_CrazyTeacher";   //老师疯狂
    public const string UIInsert_CrazyStudent = "UIInsert_CrazyStudent";   //学生疯狂
    public const string UIInsert_CrazyGoods = "UIInsert_CrazyGoods";   //商品疯狂
    public const string UIInsert_GetGold = "UIInsert_GetGold";   //获取财宝
    public const string UIInsert_SuperAssistant = "UIInsert_SuperAssistant";   //超级助手
    public const string UIInsert_Security = "UIInsert_Security";   //校园特警
    public const string UIInsert_SpeedUp = "UIInsert_SpeedUp";   //全员加速

    /// <summary>
    /// ReturnToWorld and IntoToWorld have separate names, so a listener for entering the world is
    /// not told when play returns from it.
    /// </summary>
    public const string UIEvent_ReturnToWorld = "UIEvent_ReturnToWorld";   // 回到世界
    public const string UIEvent_IntoToWorld = "UIEvent_IntoToWorld";   // 进入世界
}

/// <summary>
/// 预制体名称
/// </summary>
public class UIPrefab
{
    /// <summary>
    /// Each value is a prefab's asset name. UI_manager.ShowUIView loads Resources/UI/ plus this
    /// text and names the new object with it, and BackPool later keys the view's pool by that
    /// object name. A value with no matching asset makes the load return null, and Instantiate then
    /// throws.
    /// </summary>
    public const string Item_BoxReward = "Item_BoxReward";//宝箱奖励UI
    public const string Item_EventBuff = "Item_EventBuff";//BUFF
    public const string Item_InsertEvent = "Item_InsertEvent";//优先级事件
    public const string Item_Progress = "Item_Progress";//任务栏
    public const string Item_Research = "Item_Research";//研发UI
    public const string Item_SelectItem = "Item_SelectItem";//选中物件栏
    public const string Item_Skin = "Item_Skin";
    public const string Item_Task = "Item_Task";
    public const string MainUI = "MainUI";//主页面
    /// <summary>
    /// The text must stay letter for letter as written, since the prefab is found by this exact
    /// text.
    /// </summary>
    public const string OfflineRawardUI = "OfflineRawardUI";//离线奖励
    public const string ResearchUI = "ResearchUI";//研发页面
    /// <summary>
    /// SelectUI, SelectUIOne and SelectUITwo are three names, so each has its own pool, and a
    /// returned SelectUIOne view is never reused for SelectUI.
    /// </summary>
    public const string SelectUI = "SelectUI";//选择UI
    public const string SelectUIOne = "SelectUIOne";//选择UI
    public const string SelectUITwo = "SelectUITwo";//选择UI
    public const string SkinShopUI = "SkinShopUI";//皮肤商店页面
    public const string SpecialEventUI = "SpecialEventUI" ;//特殊事件页面
    public const string TreasureBoxUI = "TreasureBoxUI";//宝箱UI页面
    public const string Item_AddGold = "Item_AddGold";//广告增加金币
    public const string Item_CompleteTask = "Item_CompleteTask";//完成任务

    public const string LoadingUI = "LoadingUI"; 
    public const string FatherUI = "FatherUI";
    public const string ChangeSceneUI = "ChangeSceneUI";
    public const string Item_Tips = "Item_Tips";//提示信息
    public const string Item_AddGetGold = "Item_AddGetGold";//获取金币
    public const string Item_BuffList = "Item_BuffList";//BUFF列表
    public const string VideoUI = "VideoUI";//视频UI
    public const string LevelUpUI = "LevelUpUI";//升级界面UI
    /// <summary>
    /// UI_manager.ShowNorEff opens this view. Each call takes a pooled instance if one was
    /// returned, otherwise it loads a new copy, and then it puts the view last among its siblings.
    /// </summary>
    public const string UIEff_Star = "UIEff_Star";//星星特效UI
    public const string AddGoldUI = "AddGoldUI";//金币界面UI
    public const string Item_Expressions = "Item_Expressions";//表情界面UI
    public const string FreeViewUI = "FreeViewUI";//自由视角切换
    public const string EvaluationUI = "EvaluationUI";//评价页面
    public const string TeachingUI = "TeachingUI";//教学页面
    public const string FingerUI = "FingerUI";//任务指针
    public const string Item_BuffBtn = "Item_BuffBtn";//BUFF按钮
    public const string BuffUI = "BuffUI";//BUFF页面
    public const string TurntableUI = "TurntableUI";//大转盘页面
    public const string LearningUI = "LearningUI";//学习页面
    public const string TreasureBoxKeyUI = "TreasureBoxKeyUI";//宝箱钥匙页面
    public const string InvestmentUI = "InvestmentUI";//投资页面
    public const string ShowBossUI = "ShowBossUI";//BOSS出现页面
    public const string UIEff_Buff = "UIEff_Buff";//BUFF特效UI
    public const string PowerCubeUI = "PowerCubeUI";//token已满UI
}

/// <summary>
/// 存每个面板是否是第一次开启
/// </summary>
public class IsOverData
{
    //存储是否完成cube生产教程
    public const string IsOverCtrlCourse = "IsOverCtrlCourse";
    //是否完成对象攻击
    public const string isOverAttack = "isOverAttack";
    //是否以第一次展示过换层
    public const string isShowChangeFloor = "isShowChangeFloor";
    //是否完成VIP介绍
    public const string isShowVIP = "isShowVIP";
    //是否打开VIP
    public const string isVIPOpen = "isVIPOpen";
    //是否以第一次插入事件
    public const string isFirstInsert = "isFirstInsert";
    //是否已展示过自由视角
    public const string isShowFreeView = "isShowFreeView";
}
