/*
 * Singleton registry of DronesController instances keyed by ID, plus a list of drone GameObjects.
 * Adding an existing ID throws from Dictionary.Add. Removing an unknown ID or object does nothing.
 */
using PRIBEVAN;
using System.Collections.Generic;
using UnityEngine;

//无人机管理
public class DroneMgr : UnitySingleton<DroneMgr>
{
    public Dictionary<int, DronesController> list = new Dictionary<int, DronesController>();
      GameObject prefab;
    public List<GameObject> DroneList = new List<GameObject>();
    public void DeleteDronesController(int Id)
    {
        list.Remove(Id);
    }

    public void AddDronesController(int Id, DronesController Controller)
    {
        list.Add(Id, Controller);
    }

    public void DeleteDrone(GameObject drone) {
        DroneList.Remove(drone);
    }

   
}
