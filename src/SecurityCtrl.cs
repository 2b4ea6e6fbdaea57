/*
 * Controller for a security role. In OnOpen it finds its NavMeshAgent if none is assigned, creates
 * its SecurityAI and SecurityFSMManager, and subscribes to the attack-boss and hide-boss events.
 * Update advances the state machine every frame. State changes and named state data are forwarded
 * to the manager, and OnBeforeDestroy unsubscribes both handlers.
 */
using UnityEngine;
using UnityEngine.AI;

//保安

public class SecurityCtrl:RoleCtrl
{

    SecurityAI roleAI;//保安AI
    SecurityFSMManager securityFSMManager;//保安状态机管理器
    public Animator animator;
    public NavMeshAgent meshAgent;

    public BossAi CurrBoss { get; set; }
    public bool haveBoss { get; set; }

    public bool CanAttack { get; set; }

    void AttackBoss(string name,object value) {
        // The payload must be a boxed bool. A null payload throws NullReferenceException and any
        // other type throws InvalidCastException.
        CanAttack =(bool)value;
    }

    void SubBoss(string name, object value) {
        // Runs on the same hide-boss event AiMgr uses to destroy the boss, so the stored reference
        // is cleared once the boss is gone.
        CurrBoss = null;
        haveBoss = false;
    }

    public void SetData<T>(string name, T data)
    {
        securityFSMManager.SetData<T>(name, data);
    }

    public T GetData<T>(string name)
    {
        return securityFSMManager.GetData<T>(name);
    }

    public void ChangeState(SecurityFSMState securityFSMState)
    {
        securityFSMManager.ChangeState(securityFSMState);
    }

    
    public SecurityFSMState GetCurrState() {
        return securityFSMManager.CurrRoleState;
    }

    public void SetNavEnable(bool isEnable) {
        meshAgent.enabled = isEnable;
    }

    public void SetNav(Vector3 pos) {
        meshAgent.SetDestination(pos);
    }

    public override void OnOpen()
    {
        base.OnOpen();
        if (meshAgent == null)
            meshAgent = GetComponent<NavMeshAgent>();
        roleAI = new SecurityAI();
        roleAI.CurrRoleCtrl = this;
        // Created in OnOpen, which runs from Start, so SetData, GetData or ChangeState called
        // before this role's Start find no manager.
        securityFSMManager = new SecurityFSMManager(this);
        UnitySingleton<EventMgr>.Instance.AddListener(GameEventConst.GameEvent_AttackBoss, AttackBoss);
        UnitySingleton<EventMgr>.Instance.AddListener(GameEventConst.GameEvent_HideBoss, SubBoss);
    }

    void Update()
    {
        securityFSMManager.OnUpdate();
    }

    protected override void OnBeforeDestroy()
    {
        base.OnBeforeDestroy();
        
        UnitySingleton<EventMgr>.Instance.RemoveListener(GameEventConst.GameEvent_AttackBoss, AttackBoss);
        UnitySingleton<EventMgr>.Instance.RemoveListener(GameEventConst.GameEvent_HideBoss, SubBoss);
    }
}
