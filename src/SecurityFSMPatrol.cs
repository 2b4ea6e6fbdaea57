/*
 * Patrol state for the security role, with fields for running and rest timing. Its OnLeave and
 * OnDestroy only call the base.
 */
using PRIBEVAN;
using UnityEngine;
using UnityEngine.AI;

//保安巡逻

public class SecurityFSMPatrol : SecurityFSMBase
{
    #region 参数
    bool isRun;//是否奔跑
    float currStopTime;//当前休息
    float RunTime;//奔跑时间
    #endregion

    public override void OnLeave()
    {
        base.OnLeave();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
    }

}
