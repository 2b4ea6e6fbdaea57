/*
 * One row of the itemPay config table: update gold and NPC gold for an item gold type and level.
 */
using UnityEngine;
									//								 itemPay								




public class itemPay : GameConfigDataBase
{
	public string id;
	public int itemGoldType;
	public int itemLevel;
	public double updateGold;
	public double npcMakeGold;
	public int tempA;

	protected override string getFilePath()
	{
		return "itemPay";
	}
}
