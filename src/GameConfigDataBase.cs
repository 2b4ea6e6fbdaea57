/*
 * Base for the config row classes. Each subclass names its table by overriding getFilePath, and
 * LoadData<T> reads that JSON table and keeps its rows by id in a static cache shared by all
 * types.
 */
using UnityEngine;
using System.Collections.Generic;
using LitJson;

public class GameConfigDataBase
{

    private static Dictionary<string, Dictionary<string, GameConfigDataBase>> dataDic = new Dictionary<string, Dictionary<string, GameConfigDataBase>>();
    protected virtual string getFilePath()
    {
        return "";
    }

    /// <summary>
    /// Reads the table GameConfigData/getFilePath() (a JSON list of rows) and keeps its rows by id.
    /// </summary>
    public static List<T> LoadData<T>() where T : GameConfigDataBase, new()
    {
        string path = new T().getFilePath();
        TextAsset asset = Resources.Load<TextAsset>("GameConfigData/" + path);
        if (asset == null)
        {
            // A missing asset yields an empty list and leaves dataDic untouched.
            return new List<T>();
        }
        List<T> rows = JsonMapper.ToObject<List<T>>(asset.text);
        Dictionary<string, GameConfigDataBase> table = new Dictionary<string, GameConfigDataBase>();
        foreach (T row in rows)
        {
            // Reads the public field named id by reflection, so T must declare one. ToString lets
            // an int id, as in language, serve as a key, and a repeated id keeps the last row.
            table[typeof(T).GetField("id").GetValue(row).ToString()] = row;
        }
        dataDic[path] = table;
        return rows;
    }
}
