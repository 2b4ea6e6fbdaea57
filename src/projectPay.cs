/*
 * One row of the projectPay config table: payGold for each payID and project level.
 */
using UnityEngine;




public class projectPay : GameConfigDataBase
{
	public string id;
	public int payID;
	public int projectLevel;
	public double payGold;

	protected override string getFilePath()
	{
		return "projectPay";
	}
}
