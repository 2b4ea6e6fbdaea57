/*
 * One row of the projectPro config table: floor, icon, name and description texts, function,
 * payID, gold factor, max level and increase factor.
 */
using UnityEngine;
									//								 projectPro								




public class projectPro : GameConfigDataBase
{
	public string id;
	public int floorID;
	public string iconName;
	public string projectNameNote;
	public string projectIntNote;
	public int projectName;
	public int projectInt;
	public int projectFunction;
	public int payID;
	public double goldX;
	public int maxLevel;
	public int increaseFactor;

	protected override string getFilePath()
	{
		return "projectPro";
	}
}
