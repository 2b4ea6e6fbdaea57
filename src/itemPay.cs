using UnityEngine;
									//								 itemPay								




public class itemPay : GameConfigDataBase
{
	public string id;
	public int itemGoldType;
	public int itemLevel;
	public double updateGold;
	public double npcMakeGold;
	/// <summary>
	/// Replaces the base path with this table's name.
	/// </summary>
	public int tempA;

	protected override string getFilePath()
	{
		return "itemPay";
	}
}
