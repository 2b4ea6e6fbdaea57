/*
 * One row of the itemPro config table. MapCreator.createBuild finds the row whose id matches its
 * GameObject's name, reads floorID, itemType and maxLevel from it, and loads the prefab named by
 * its id.
 */
using UnityEngine;




public class itemPro : GameConfigDataBase
{
	public string id;
	public int floorID;
	public int classID;
	public int itemType;
	public int itemTypeSec;
	public string itemNameNote;
	public string itemDesNote;
	public int itemName;
	public int itemDes;
	public double buildPay;
	public string frontItem;
	public int buildBoxCount;
	public int maxLevel;
	public string colour1;
	public string colour2;
	public string colour3;
	public string effectsName;
	public int playerExType;
	public int npcExType;
	public int npcExtime;
	public int itemGoldType;
	public int updateGoldX;
	public int npcMakeGoldX;

	protected override string getFilePath()
	{
		return "itemPro";
	}
}
