/*
 * Static wrappers over PlayerPrefs with fixed fallback values.
 */
using UnityEngine;

public static class PlayerPrefsMgr{
	
	public static string GetString(string key){
		return PlayerPrefs.GetString (key);
	}

	public static void SetString(string key, string value){
		PlayerPrefs.SetString (key, value);
	}

	/// <summary>
	/// A missing key returns de, which is -1 unless the caller passes another value.
	/// </summary>
	public static int GetInt(string key, int de = -1){
		return PlayerPrefs.GetInt (key, de);
	}

	public static void SetInt(string key, int value){
		PlayerPrefs.SetInt (key, value);
	}

	/// <summary>
	/// A missing key returns -1, so a stored -1 looks the same as a missing key.
	/// </summary>
	public static float GetFloat(string key){
		return PlayerPrefs.GetFloat (key, -1);
	}

	public static void SetFloat(string key, float value){
		PlayerPrefs.SetFloat (key, value);
	}
	
}
