/*
 * Serializable record pairing an x, y, z position with an integer index.
 */
using UnityEngine;
[System.Serializable]
public class PowerData
{
    public float x;
    public float y;
    public float z;
    public int PowerIndex;
}
