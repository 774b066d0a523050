// Stand-in for Unity's UnityEngine.Events: UnityAction and UnityEvent with runtime listeners.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events
{
    public delegate void UnityAction();
    public delegate void UnityAction<T0>(T0 arg0);
    public delegate void UnityAction<T0, T1, T2>(T0 arg0, T1 arg1, T2 arg2);

    [Serializable]
    public abstract class UnityEventBase
    {
        protected readonly List<Delegate> m_Calls = new List<Delegate>();

        protected void Add(Delegate d) { m_Calls.Add(d); }
        protected void Remove(Delegate d) { m_Calls.Remove(d); }
    }

    [Serializable]
    public class UnityEvent : UnityEventBase
    {
        public void AddListener(UnityAction call) { Add(call); }
        public void RemoveListener(UnityAction call) { Remove(call); }
        /// <summary>
        /// Calls only the listeners added with AddListener, in order, over a copy of the list;
        /// Unity's UnityEvent also runs the persistent listeners set up in the Inspector.
        /// </summary>
        public void Invoke() { foreach (UnityAction a in m_Calls.ToArray()) a(); }
    }

    [Serializable]
    public class UnityEvent<T0> : UnityEventBase
    {
        public void AddListener(UnityAction<T0> call) { Add(call); }
        public void RemoveListener(UnityAction<T0> call) { Remove(call); }
        public void Invoke(T0 arg0) { foreach (UnityAction<T0> a in m_Calls.ToArray()) a(arg0); }
    }
}

namespace UnityEngine.Events
{
    [Serializable]
    public class UnityEvent<T0, T1, T2> : UnityEventBase
    {
        public void AddListener(UnityAction<T0, T1, T2> call) { Add(call); }
        public void RemoveListener(UnityAction<T0, T1, T2> call) { Remove(call); }
        public void Invoke(T0 arg0, T1 arg1, T2 arg2) { foreach (UnityAction<T0, T1, T2> a in m_Calls.ToArray()) a(arg0, arg1, arg2); }
    }
}
