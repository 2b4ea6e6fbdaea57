using UnityEngine;

//保安Ai

public class SecurityAI
{

    /// <summary>当前角色拥有的角色状态管理者</summary>
    public SecurityCtrl CurrRoleCtrl { get; set; }
}
