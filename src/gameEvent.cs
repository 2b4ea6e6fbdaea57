/*
 * One row of the gameEvent config table. Each text has a Note string beside its int value, and the
 * row also holds cooldown bounds, reward fields and flags.
 */
using UnityEngine;




public class gameEvent : GameConfigDataBase
{
	public string id;
	public string eventNameNote;
	public int eventName;
	public int cdMixTime;
	public int cdMaxTime;
	public int eventType;
	public int eventTarget;
	public string eventImg;
	public int eventRewType;
	public double eventRewCount;
	public string btnTextNote;
	public int btnText;
	public string btn2TextNote;
	public int btn2Text;
	public int btn2RewX;
	public int isAD;
	public int questID;

	protected override string getFilePath()
	{
		return "gameEvent";
	}
}
