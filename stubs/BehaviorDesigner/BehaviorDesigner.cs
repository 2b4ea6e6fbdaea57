// Stand-in for Behavior Designer (BehaviorDesigner.Runtime): only the members the game calls.
using UnityEngine;

namespace BehaviorDesigner.Runtime
{
    public abstract class SharedVariable
    {
        public string Name { get; set; }
    }

    public abstract class SharedVariable<T> : SharedVariable
    {
        public T Value { get; set; }
    }

    public class SharedGameObject : SharedVariable<GameObject>
    {
        public static implicit operator SharedGameObject(GameObject value)
        {
            return new SharedGameObject { Value = value };
        }
    }

    public class SharedTransform : SharedVariable<Transform>
    {
        public static implicit operator SharedTransform(Transform value)
        {
            return new SharedTransform { Value = value };
        }
    }
}

namespace BehaviorDesigner.Runtime.Tasks
{
    public enum TaskStatus
    {
        Inactive,
        Failure,
        Success,
        Running
    }

    public abstract class Task
    {
        // Set by the behavior tree that owns the task.
        protected GameObject gameObject;
        protected Transform transform;

        public virtual void OnAwake() {}
        public virtual void OnStart() {}
        public virtual TaskStatus OnUpdate() { return TaskStatus.Success; }
        public virtual void OnEnd() {}
        public virtual void OnReset() {}

        // The task's own GameObject stands in when none is given.
        protected GameObject GetDefaultGameObject(GameObject go)
        {
            if (go == null)
                return gameObject;
            return go;
        }
    }

    public abstract class Conditional : Task
    {
    }
}
