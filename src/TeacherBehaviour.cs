/*
 * Defines Teacher, a MonoBehaviour holding classroom, standing position, two teacher objects and
 * timing fields. success starts at 3, and MapCreator keeps a public reference of this type.
 */
using UnityEngine;
using UnityEngine.SceneManagement;
using DG.Tweening;



public class Teacher : MonoBehaviour
{

    private int success = 3;
    private Animator Animator;
    public GameObject teacher;
    public GameObject teacher1;
    private Mesh oldmesh;
    private Material[] oldmaterials;
    private int state;
    private int oldSate;
    private float successTime;
    private float failTime;
    private float timer = 0;
    private string classRoomName;
    private int Floor;
    public int ClassRoom;
    public Transform StandPost;//站立位置
    private bool is_special = false;//特别时期，4个人同时授课
}
