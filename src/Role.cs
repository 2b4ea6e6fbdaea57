/*
 * A player role singleton built on UnitySingletonWithoutAutoCreateInstance, with state, navigation
 * and carrying fields. IsTake and RoleIsTake both return is_take, and GetState returns state,
 * which starts at -1. ShowRole and HideRole set whether the GameObject is active, and startTeacher
 * hides it.
 */
using UnityEngine;
using UnityEngine.AI;
using System.Collections;
using UnityEngine.EventSystems;
using System.Collections.Generic;

public partial class Role : UnitySingletonWithoutAutoCreateInstance<Role>
{
	public Rigidbody rig;
	private Animator animator;
	private int state = -1;
	private float speed;
	public GameObject handle_item;
	private bool is_take = false;
	private bool isOnClick = false;//是否按下自身
	private GameObject TouchItem;
	public MapCreator ItemScript;
	private CapsuleCollider collider;
	private GameObject TakeItemBuilding;
	private bool is_active = false;//是否激活
	public NavMeshAgent nav;
	private List<GameObject> BoxList;
	private Transform SelfTrans;
	private Transform NavTarget;
	private Transform leisheyan;
	public SkinnedMeshRenderer meshRenderer;
	private Transform EffectPoint;
	private GameObject Effect;
	private GameObject boss;
	private GameObject SkinEff;
	private Transform NextTarget;
	private IEnumerator enumerator;
	private bool isDownUp = true;
	private float mMoveArg = 0;
	private List<Collider> touchList;
	public bool IsTake()
	{
		return this.is_take;
	}

	public int GetState()
	{
		return this.state;
	}

	public bool RoleIsTake()
	{
		return this.is_take;
	}

    private void ChangeNav()
    {
        // Only switches the NavMeshAgent on; the public nav field must be assigned first.
        this.nav.enabled = true;
    }

    /// <summary>
    /// Hides the role while the teacher mode runs.
    /// </summary>
    public void startTeacher()
	{
		this.HideRole();
	}

	public void ShowRole()
	{
		base.gameObject.SetActive( true );
	}

	/// <summary>
	/// Deactivates the GameObject until ShowRole.
	/// </summary>
	public void HideRole()
	{
		// While inactive, this object's Update and coroutines stop, so ShowRole has to be called
		// from another object.
		base.gameObject.SetActive( false );
	}
}
