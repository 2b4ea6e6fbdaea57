using UnityEngine;
using UnityEngine.AI;
using System.Collections.Generic;
public partial class BossAi : MonoBehaviour
{
    public int State = 0;
    private int Floor = 0;
    public bool IsTarget = false;
    public float SeekTime = 0;
    public bool is_seek = false;
    /// <summary>
    /// Public, so Unity serializes it and it can be assigned in the Inspector.
    /// </summary>
    public NavMeshAgent Nav;
    private Animator animator;
    private DBoss data;
    private float SkillTime;
    private float SkillCdTime;
    private List<MapCreator> buildList;
    private List<StudentAi> AiList;
    private int AttackNum = 0;//攻击目标数量
    public Transform HitPost;//下一个打击点
    public int HitNum = 0;//打击计数
    private float hideTime;
    private float saveTime;
    private RoleCamera roleCamera;
    private bool CanMove = false;
    private int retrun_start_num = 0;
    /// <summary>
    /// The boss's data (hp among it) is the game's boss; from then on it takes the attacks.
    /// </summary>
    void Start()
    {
        data = UnitySingleton<ConfigMgr>.Instance._gdata.boss;
        UnitySingleton<EventMgr>.Instance.AddListener(GameEventConst.GameEvent_AttackBoss, AttackBoss);
    }

    void OnDestroy()
    {
        UnitySingleton<EventMgr>.Instance.RemoveListener(GameEventConst.GameEvent_AttackBoss, AttackBoss);
    }

    //攻击:true为一次打击结束
    void AttackBoss(string name, object value)
    {
        if ((bool)value)
        {
            underAttackEnd();
        }
    }

    /// <summary>
    /// Takes one hp off the boss, or all of it when isAll; at none left the boss is beaten and
    /// GameEvent_HideBoss is emitted.
    /// </summary>
    public void DeleteHp(bool isAll)
    {
        data.Hp = isAll ? 0 : data.Hp - 1;
        if (data.Hp <= 0)
        {
            UnitySingleton<EventMgr>.Instance.Emit(GameEventConst.GameEvent_HideBoss, null);
        }
    }

    /// <summary>
    /// Called when an attack finishes; it passes false to DeleteHp, taking one hp.
    /// </summary>
    public void underAttackEnd()
    {
        DeleteHp(false);
    }
}
