using System.Collections.Generic;

namespace PRIBEVAN
{
    /// <summary>
    /// A state machine over states keyed by sbyte id, with per-machine values kept by key.
    /// </summary>
    public class FSM<T>
    {
        private Dictionary<sbyte, FSMState<T>> m_StateDic = new Dictionary<sbyte, FSMState<T>>();
        private Dictionary<string, object> m_DataDic = new Dictionary<string, object>();
        private FSMState<T> m_CurrState;

        public sbyte CurrStateID { get; private set; }

        /// <summary>
        /// states are registered in order of their ids' keys; the first one is entered at once.
        /// </summary>
        public FSM(T owner, sbyte[] ids, FSMState<T>[] states)
        {
            for (int i = 0; i < states.Length; i++)
            {
                states[i].CurrFSM = this;
                m_StateDic[ids[i]] = states[i];
            }
            CurrStateID = ids[0];
            m_CurrState = states[0];
            m_CurrState.OnEnter();
        }

        public FSMState<T> GetState(sbyte stateID)
        {
            FSMState<T> state;
            m_StateDic.TryGetValue(stateID, out state);
            return state;
        }

        /// <summary>
        /// Leaves the current state and enters the new one; asking for the current state does nothing.
        /// </summary>
        public void ChangeState(sbyte newState)
        {
            if (CurrStateID == newState)
            {
                return;
            }
            ChangeStateBySpecial(newState);
        }

        /// <summary>
        /// Enters the state even when the machine is already in it.
        /// </summary>
        public void ChangeStateBySpecial(sbyte newState)
        {
            FSMState<T> state = m_StateDic[newState];
            if (m_CurrState != null)
            {
                m_CurrState.OnLeave();
            }
            CurrStateID = newState;
            m_CurrState = state;
            m_CurrState.OnEnter();
        }

        public void SetData<TData>(string key, TData value)
        {
            m_DataDic[key] = value;
        }

        public TData GetData<TData>(string key)
        {
            object value;
            if (m_DataDic.TryGetValue(key, out value))
            {
                return (TData)value;
            }
            return default(TData);
        }

        public void OnUpdate()
        {
            if (m_CurrState != null)
            {
                m_CurrState.OnUpdate();
            }
        }
    }
}
