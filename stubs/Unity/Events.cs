// Stand-in for the Unity engine's UnityEngine.Events: UnityAction delegates and UnityEvent.
using System;
using System.Collections.Generic;

namespace UnityEngine.Events;

public delegate void UnityAction();

public delegate void UnityAction<T0>(T0 arg0);

public abstract partial class UnityEventBase
{
    private readonly List<Delegate> calls = new List<Delegate>();

    /// <summary>
    /// Clears every listener; Unity's version removes only listeners added from code.
    /// </summary>
    public void RemoveAllListeners() => calls.Clear();

    protected void Add(Delegate call) => calls.Add(call);

    protected Delegate[] Calls() => calls.ToArray();
}

public partial class UnityEvent : UnityEventBase
{
    public void AddListener(UnityAction call) => Add(call);

    public void Invoke()
    {
        foreach (UnityAction call in Calls())
        {
            call();
        }
    }
}

public partial class UnityEvent<T0> : UnityEventBase
{
    public void AddListener(UnityAction<T0> call) => Add(call);

    public void Invoke(T0 arg0)
    {
        foreach (UnityAction<T0> call in Calls())
        {
            call(arg0);
        }
    }
}
