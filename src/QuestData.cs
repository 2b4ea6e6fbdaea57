/*
 * Plain record linking a quest value and key to a gameEvent.
 */
using UnityEngine;

public class QuestData
{
    public string value;
    public string questKey;
    public gameEvent eventKey;
}
