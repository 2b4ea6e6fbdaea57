/*
 * One row of the babayy config table, with a string cnTextNote beside the int cnText.
 */
using UnityEngine;




public class babayy : GameConfigDataBase
{
	public string id;
	public string cnTextNote;
	public int cnText;
	public string npcImg;
	public string soundFile;
	public string textPos;

	protected override string getFilePath()
	{
		return "babayy";
	}
}
