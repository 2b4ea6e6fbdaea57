/*
 * Serializable record of a buff: its key, names, remaining and total time, and tip text.
 */
using UnityEngine;
using UnityEngine.UI;
[System.Serializable]
public class BuffData
{
    public string BuffKey;
    public string BuffName;
    public float SurplusTime;
    public float TotalTime;
    public string Tips;
    public string BuffNameLanguage;
}
