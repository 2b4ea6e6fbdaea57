/*
 * One row of the goodsShop config table, keyed by id. Here payGold is read as a string, not as the
 * double the other tables use.
 */
using UnityEngine;
									//								 goodsShop								




public class goodsShop : GameConfigDataBase
{
	public string id;
	public int goodsID;
	public int sort;
	public int goodsType;
	public string goodsNameNote;
	public string goodsDesNote;
	public string goodsName;
	public string goodsDes;
	public string iconName;
	public string skinName;
	public int international;
	public int payType;
	public string payGold;

	protected override string getFilePath()
	{
		return "goodsShop";
	}
}
