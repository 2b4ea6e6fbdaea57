/*
 * One row of the quest config table, keyed by id: text, type, repeat flag, UI selection,
 * requirement count, pointing target, reward, and the ids of the next event and next quest.
 */
using UnityEngine;
									//								 quest								




public class quest : GameConfigDataBase
{
	public string id;
	public int floorID;
	public string questTextNote;
	public int questText;
	public int questType;
	public int isRepeat;
	public string UIType;
	public int UISelect;
	public int questReqCount;
	public string PointingItemID;
	public int PointingY;
	public double questRew;
	public int nextEvent;
	public int nextQuest;
	public int startYY;
	public int endYY;
	public string tempTextStartYY;
	public string tempTextEndYY;

	protected override string getFilePath()
	{
		return "quest";
	}
}
