/*
 * One row of the teacher config table; it differs only by case from the Teacher MonoBehaviour.
 */
using UnityEngine;




public class teacher : GameConfigDataBase
{
	public string id;
	public int floorID;
	public int classID;
	public int teacherLevel;
	public double payGold;
	public double MakeGoldBonus;

	protected override string getFilePath()
	{
		return "teacher";
	}
}
