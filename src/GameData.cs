/*
 * Singleton whose saveData writes a string value under a key to PlayerPrefs.
 */
using UnityEngine;

public class GameData : UnitySingleton<GameData>
{

    public override void Awake()
    {
        base.Awake();
    }

    public void saveData(string key, string value)
    {
        PlayerPrefs.SetString(key, value);
    }
}
