/*
 * Singleton that returns its public OffGold value through GetOffLineGold. Awake only runs the
 * singleton base setup.
 */
using PRIBEVAN;
using UnityEngine;

//金币统计
public class Assetsmgr : UnitySingleton<Assetsmgr>
{
    private float startTime;
    private double gold;
    private double avage_gold;
    private bool is_calc;
    private int floor;
    private float AddGoldTime;//计数

    public double OffGold;

    private double MaxGold;//最大离线金币上限
    // Use this for initialization
    public override void Awake()
    {
        base.Awake();
    }

   
    public double GetOffLineGold() {
        return OffGold;
    }
}
