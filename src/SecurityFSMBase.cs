/*
 * Common base for the security states, an FSMState over SecurityFSMManager. Each hook only calls
 * its base implementation, so subclasses override just the hooks they need.
 */
using PRIBEVAN;
using UnityEngine;

public class SecurityFSMBase : FSMState<SecurityFSMManager>
{
    protected Animation CurrRoleAnim;//怪物点名动画

    public override void OnEnter()
    {
        base.OnEnter();

    }

    public override void OnUpdate()
    {
        base.OnUpdate();
    }

    public override void OnLeave()
    {
        base.OnLeave();
    }

    /// <summary>
    /// 做清理处理
    /// </summary>
    public override void OnDestroy()
    {
        base.OnDestroy();
    }
}
