/*
 * One row of the FDdrones config table, keyed by id when loaded.
 */
using UnityEngine;




public class FDdrones : GameConfigDataBase
{
	public string id;
	public int floorID;
	public int dronesCount;
	public double payGold;

	protected override string getFilePath()
	{
		return "FDdrones";
	}
}
