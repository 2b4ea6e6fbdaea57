/*
 * A teacher character with state, navigation, teaching and timing fields. SetState writes the
 * public State with no check on its value, and FloorAi.CrazyTeacher sets IsTarget to mark a
 * teacher it has not marked before.
 */
using UnityEngine;
using UnityEngine.AI;

public class TeacherAi : MonoBehaviour
{
    public int State = 0;
    private int Floor = 0;
    private Transform Selftransfrom;
    private Animator animator;
    public NavMeshAgent Nav;
    private float time;
    private float allTime;
    private float teachTime;
    public Teacher teacher;
    private int actTimes;//行动量
    private bool is_play_teacher;//是否在做讲课动作
    private float AnimatorSpeed;//动画速度系数
    private float speed;//移动速度系数
    private Transform fire;
    private GameObject fireEffect;
    private CapsuleCollider selfcollider;
    public bool IsTarget = false;
    public float SeekTime = 0;
    public bool is_seek = false;
    private Transform expression;
    private int retrun_start_num = 0;

    private float carzzy_time;

    public void SetState(int state)
    {
        this.State = state;
    }
}
