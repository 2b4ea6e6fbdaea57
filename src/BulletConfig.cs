/*
 * One row of the BulletConfig table, loaded from GameConfigData/BulletConfig and keyed by id.
 */
using UnityEngine;
									//								 BulletConfig								




public class BulletConfig : GameConfigDataBase
{
	public string id;
	public string bulletName;
	public int killValue;
	public int speed;
	public int coinCost;

	protected override string getFilePath()
	{
		return "BulletConfig";
	}
}
