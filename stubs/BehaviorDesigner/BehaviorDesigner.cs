// Stand-in for Behavior Designer (BehaviorDesigner.Runtime): only the members the game calls.

namespace BehaviorDesigner.Runtime
{
    public class SharedGameObject
    {
    }

    public class SharedTransform
    {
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
