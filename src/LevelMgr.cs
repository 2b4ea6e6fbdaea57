using BehaviorDesigner.Runtime.Tasks.Unity.UnityProjectSettings;
using PRIBEVAN;
using UnityEngine;

//系统管理
public class LevelMgr : UnitySingleton<LevelMgr>
{
    
}
