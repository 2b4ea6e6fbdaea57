namespace PRIBEVAN
{
    /// <summary>
    /// One state of an FSM; CurrFSM is its machine.
    /// </summary>
    public class FSMState<T>
    {
        public FSM<T> CurrFSM { get; set; }

        public virtual void OnEnter()
        {
        }

        public virtual void OnUpdate()
        {
        }

        public virtual void OnLeave()
        {
        }

        public virtual void OnDestroy()
        {
        }
    }
}
