// Stand-in for Behavior Designer (BehaviorDesigner.Runtime): only the members the game calls.
using UnityEngine;

namespace BehaviorDesigner.Runtime
{
    public class SharedGameObject
    {
        public GameObject Value { get; set; }
    }

    public class SharedTransform
    {
        public Transform Value { get; set; }
    }
}

namespace BehaviorDesigner.Runtime.Tasks
{
    public abstract class Task
    {
        public virtual void OnReset() {}
    }

    public abstract class Conditional : Task
    {
    }
}
