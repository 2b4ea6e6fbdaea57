/*
 * Run state of the security state machine; its overrides only call SecurityFSMBase.
 */
using PRIBEVAN;

public class SecurityFSMRun : SecurityFSMBase
{

    #region 操作

    public override void OnUpdate()
    {
        base.OnUpdate();
    }

    public override void OnLeave()
    {
        base.OnLeave();
    }

    public override void OnDestroy()
    {
        base.OnDestroy();
    }
    #endregion


}
