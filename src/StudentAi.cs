/*
 * A student character with state, navigation, timing, queue and freeze fields. Awake keeps its
 * transform in Selftransfrom so that GetPost can read the position. FloorAi's crazy-student
 * methods read and set the public IsTarget flag.
 */
using UnityEngine;
using UnityEngine.AI;

public class StudentAi : MonoBehaviour
{
    public int State = 0;
    private int Floor = 0;
    private Transform Selftransfrom;
    public string itemanme;
    private  Animator animator;
    public NavMeshAgent Nav;
    private float time;
    public float allTime;
    private float actTimes;
    private float sleepTime;
    private bool Islearn;
    private  DStudent Data;
    private float saveTime;
    private int queueNum;//排队号
    private float AnimatorSpeed;//动画速度系数
    private float speed;//移动速度系数
    private Transform fire;
    private Transform expression;
    private  GameObject fireEffect;
    private CapsuleCollider selfcollider;
    /// <summary>
    /// FloorAi.CrazyStudent sets this to true and skips any student already marked.
    /// </summary>
    public bool IsTarget = false;
    public float SeekTime = 0;
    public bool is_seek = false;
    private int OldState = 0;
    private GameObject Ice;//冰冻效果
    private bool is_Ice = false;//是否被冰冻效果
    private int retrun_start_num = 0;

	private float carzzy_time;
	
	void Awake()
	{
		// Until Awake runs, Selftransfrom is null and GetPost throws NullReferenceException.
		Selftransfrom = transform;
	}

	/// <summary>
	/// The position of the transform Awake keeps in Selftransfrom.
	/// </summary>
	public Vector3 GetPost()
	{
		return Selftransfrom.position;
	}
}
