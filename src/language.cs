/*
 * One row of the language table; id is an int, which LoadData turns into a string key.
 */
using UnityEngine;
									//								 language								




public class language : GameConfigDataBase
{
	public int id;
	public int type;
	public int LanguageID;
	public string zn;
	public string en;
	public string tw;
	public string ver;

	protected override string getFilePath()
	{
		return "language";
	}
}
