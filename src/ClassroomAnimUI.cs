/*
 * Holds an Animation, clip and elapsed times, two flags, a LanguageID and two inspector-set Text
 * fields.
 */
using UnityEngine;
using UnityEngine.UI;

public class ClassroomAnimUI :  MonoBehaviour{
	Animation animation;
	float clipLength;
	float currTime;
	bool isDo;
	bool isHor;
	public int LanguageID;
	public Text text1;
	public Text text2;
}
