using UnityEngine;
using System.Collections.Generic;

public class GameConfigDataBase
{

    private static Dictionary<string, Dictionary<string, GameConfigDataBase>> dataDic = new Dictionary<string, Dictionary<string, GameConfigDataBase>>();
    /// <summary>
    /// Each config subclass overrides this with its own table name, for example "floor".
    /// </summary>
    protected virtual string getFilePath()
    {
        return "";
    }
}
