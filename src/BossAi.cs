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
    /// Called when an attack finishes; it passes false to DeleteHp.
    /// </summary>
    public void underAttackEnd()
    {
        DeleteHp(false);
    }
}
