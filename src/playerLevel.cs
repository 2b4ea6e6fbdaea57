/*
 * One row of the playerLevel table, holding the levelXp value for each id.
 */
using UnityEngine;
									//								 playerLevel								




public class playerLevel : GameConfigDataBase
{
	public string id;
	public int levelXp;

	protected override string getFilePath()
	{
		return "playerLevel";
	}
}
