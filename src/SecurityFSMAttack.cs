/*
 * Attack state of the security state machine. It holds fields for a target boss and attack timing,
 * and its only override passes cleanup to the base class.
 */
using BehaviorDesigner.Runtime;
using BehaviorDesigner.Runtime.Tasks;
using BehaviorDesigner.Runtime.Tasks.Unity.UnityCharacterController;
using PRIBEVAN;
using UnityEngine;

public class SecurityFSMAttack : SecurityFSMBase
{
    BossAi target;//目标
    bool Go;
    float AttackWait=1f, AttackOverTime;
    bool AttackOver;
    public override void OnDestroy()
    {
        base.OnDestroy();
    }
}
