using UnityEngine;
using Pathfinding;
using DG.Tweening;
using DG.Tweening.Plugins.Options;
using UnityEngine.UI;
/// <summary>
/// Singleton camera controller that follows a role and can switch between a free view, a
/// first-person student view and a teacher view.
/// </summary>
public class RoleCamera : UnitySingleton<RoleCamera>
{
	///<summary>相机看向的角色</summary>
	private Transform role;
	///<summary>相机Transform组件</summary>
	private Transform Tran;
	public bool isFreeView{ get; set;}
	///<summary>摄像机状态</summary>
	public int state;
	/// <summary>
	/// Transform and rotation kept so the camera can be returned to the view it had before
	/// switching.
	/// </summary>
	private Transform OldTran;
	private Quaternion OldRotation;
	private Camera camer;
	///<summary>相机跟随的第一人称学生</summary>
	public Transform FirstStu;
	///<summary>视角是否修改，用于判断是否要回归原视角</summary>
	private bool isOther;
	///<summary>摄像机基础视角</summary>
	private float baseValue;
	///<summary>师徒模式前视角大小将被保存</summary>
	public float teacherView = 60;
	///<summary>是否开始师徒模式</summary>
	public bool isToTeacher;
	/// <summary>
	/// Callback run once a camera tween finishes.
	/// </summary>
	private TweenCallback OnCompleteAction;
	///<summary>移动相机</summary>
	private bool isMove;
	///<summary>相机目标对象</summary>
	private Transform MoveTarget;
	///<summary>是否自动计算角度</summary>
	private bool isAutoBack;
	///<summary>镜头静止时间</summary>
	private float stayTime;
	///<summary>镜头总静止时间</summary>
	private float stayTimeTotal;

	/// <summary>
	/// Takes the camera and keeps its field of view as the base view.
	/// </summary>
	void Start(){
		camer = GetComponent<Camera>();
		baseValue = camer.fieldOfView;
	}

	/// <summary>
	/// Returns the stored base view value, not the camera's current field of view.
	/// </summary>
	public float GetBaseView(){
		return baseValue;
	}

	/// <summary>
	/// Returns the live field of view, which can differ from the base value while the view is
	/// changed.
	/// </summary>
	public float GetView(){
		return camer.fieldOfView;
	}
}
