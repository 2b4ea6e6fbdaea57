/*
 * One row of the recruitTeacher table: class name and payGold for a lectern id.
 */
using UnityEngine;
									//								 recruitTeacher								




public class recruitTeacher : GameConfigDataBase
{
	public string id;
	public string lecternID;
	public string classNameNote;
	public int className;
	public double payGold;

	protected override string getFilePath()
	{
		return "recruitTeacher";
	}
}
