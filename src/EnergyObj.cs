/*
 * A MonoBehaviour with fields for gravity, ground height, horizontal motion, rotation and flying
 * state; Awake takes the Animator on the same GameObject into mTor.
 */
using UnityEngine;
using DG.Tweening;
using UnityEngine.Events;
public class EnergyObj : MonoBehaviour
{

	private bool mIsShowing;
	private int mRotateDir;
	
	private float mGravaty; 
	private float mGoundY;
	private float upSpeed;
	 
	private float mMoveX ;
	private float mMoveZ ;
	private float mHorizonSpeed;
	private bool mIsFlying;
	private int floor;
	private int PowerIndex;
	void Awake()
    {
		mTor = this.GetComponent<Animator>();
    }

    private Animator mTor;
}
