/*
 * A female VIP character that FloorAi.CreateVip adds at the VIP start point and stores in its
 * lists. AddComponent runs Awake at once on an active object, so Selftransfrom is set and GetPost
 * works right after creation. SetState writes State with no check.
 */
using UnityEngine;
using DG.Tweening;
public class VipFemaleAi : MonoBehaviour
{
    public int State = 0;
    private int Floor = 0;
    private Transform Selftransfrom;
    private Animator animator;
    public UnityEngine.AI.NavMeshAgent Nav;
    private float time;
    private float allTime;
    private Mesh mesh;
    private Material[] materials;
    private int LearnTimes;//行动量
    private int actTimes;//行动量
    public bool IsTarget = false;
    public float SeekTime = 0;
    public bool is_seek = false;
    private int retrun_start_num = 0;
    private Transform expression;


    void Awake()
    {
        Selftransfrom = transform;
    }

    /// <summary>
    /// The position of the transform Awake keeps in Selftransfrom.
    /// </summary>
    public Vector3 GetPost()
    {
        return Selftransfrom.position;
    }

    public void SetState(int state)
    {
        this.State = state;
    }
}
