/*
 * The game's singleton MonoBehaviour; Awake runs the UnitySingleton base and Update is empty.
 */
using UnityEngine;
using DG.Tweening;

public class Game : UnitySingleton<Game>
{

    public override void Awake()
    {
        base.Awake();

    }

    void Update()
    {
    }
}
