/*
 * One row of the FDstudent config table, read from GameConfigData/FDstudent and keyed by id.
 */
using UnityEngine;
									//								 FDstudent								




public class FDstudent : GameConfigDataBase
{
	public string id;
	public int floorID;
	public int studentCount;
	public double payGold;

	protected override string getFilePath()
	{
		return "FDstudent";
	}
}
