/*
 * Wraps an FSM for one SecurityCtrl. The constructor registers four states. The manager's methods
 * cast SecurityFSMState values to sbyte IDs and pass state changes, named data and the per-frame
 * update to that FSM.
 */
using PRIBEVAN;
using UnityEngine;

/// <summary>这个类是所有保安状态机的管理器</summary>
public class SecurityFSMManager
{
    /// <summary>当前角色拥有的角色状态管理者</summary>
    public SecurityCtrl CurrRoleCtrl { get; private set; }

    /// <summary>当前的状态机</summary>
    private FSM<SecurityFSMManager> m_CurrFSM;
    public FSM<SecurityFSMManager> CurrFSM { get { return m_CurrFSM; } }

    /// <summary>获取当前角色的状态</summary>
    public SecurityFSMState CurrRoleState { get { return (SecurityFSMState)CurrFSM.CurrStateID; } }
    public FSMState<SecurityFSMManager> CurrState { get { return CurrFSM.GetState(CurrFSM.CurrStateID); } }

    public SecurityFSMManager(SecurityCtrl roleCtrl)
    {
        CurrRoleCtrl = roleCtrl;
        // The ID array and the state array are paired by position: Idle maps to SecurityFSMIdle,
        // Patrol to SecurityFSMPatrol, Run to SecurityFSMRun and Attack to SecurityFSMAttack.
        // Reordering one array without the other binds IDs to the wrong states.
        m_CurrFSM = new FSM<SecurityFSMManager>(this,
            new sbyte[] { (sbyte)SecurityFSMState.Idle, (sbyte)SecurityFSMState.Patrol, (sbyte)SecurityFSMState.Run, (sbyte)SecurityFSMState.Attack },
            new FSMState<SecurityFSMManager>[] { new SecurityFSMIdle(), new SecurityFSMPatrol(), new SecurityFSMRun(), new SecurityFSMAttack() });
    }

    public void ChangeState(SecurityFSMState state)
    {
        CurrFSM.ChangeState((sbyte)state);
    }
    public void ChangeStateBySpecial(SecurityFSMState state)
    {
        CurrFSM.ChangeStateBySpecial((sbyte)state);
    }

    public void SetData<TData>(string key, TData value)
    {
        CurrFSM.SetData<TData>(key, value);
    }

    public TData GetData<TData>(string key)
    {
        return CurrFSM.GetData<TData>(key);
    }

    public void OnUpdate()
    {
        m_CurrFSM.OnUpdate();
    }
}
