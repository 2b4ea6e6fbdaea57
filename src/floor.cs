/*
 * One row of the floor config table: unlock gold and unlock level per id.
 */
using UnityEngine;
									//								 floor								




public class floor : GameConfigDataBase
{
	public string id;
	public double unlockGold;
	public int unlockLevel;

	protected override string getFilePath()
	{
		return "floor";
	}
}
