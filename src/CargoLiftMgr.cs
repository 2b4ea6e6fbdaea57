/*
 * Singleton registry of CargoLift instances keyed by ID. AddCargoLift uses Dictionary.Add, so
 * registering an ID twice throws. DeleteCargoLift on an unknown ID does nothing.
 */
using System.Collections.Generic;
using UnityEngine;

public class CargoLiftMgr : UnitySingleton<CargoLiftMgr>
{
    public Dictionary<int, CargoLift> list = new Dictionary<int, CargoLift>();
    public GameObject prefab;
    public void DeleteCargoLift(int Id)
    {
        list.Remove(Id);
    }

    public void AddCargoLift(int Id, CargoLift Lift)
    {
        list.Add(Id,Lift);
    }
}
