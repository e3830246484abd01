// Stand-in for StrangeIoC's signals: typed events with up to four payload values.
using System;
using System.Collections.Generic;

namespace strange.extensions.signal.impl
{
    public abstract partial class BaseSignal
    {
        private readonly List<Action<object[]>> baseListeners = new List<Action<object[]>>();

        // The declared payload types, in order.
        public abstract Type[] GetTypes();

        internal void AddBaseListener(Action<object[]> listener) => baseListeners.Add(listener);

        protected void DispatchToBase(object[] values)
        {
            foreach (Action<object[]> listener in baseListeners.ToArray())
            {
                listener(values);
            }
        }
    }

    public abstract partial class TypedSignal<D> : BaseSignal where D : Delegate
    {
        private readonly List<D> listeners = new List<D>();
        private readonly List<D> onceListeners = new List<D>();

        public void AddListener(D callback)
        {
            if (!listeners.Contains(callback))
            {
                listeners.Add(callback);
            }
        }

        public void AddOnce(D callback)
        {
            if (!onceListeners.Contains(callback))
            {
                onceListeners.Add(callback);
            }
        }

        public void RemoveListener(D callback)
        {
            listeners.Remove(callback);
            onceListeners.Remove(callback);
        }

        protected void Send(Action<D> call, object[] values)
        {
            // A once listener that any callback adds while this dispatch runs is not called now
            // and stays registered for the next dispatch, because the list is copied and emptied
            // before any listener runs. In StrangeIoC's Signal, the once delegate is cleared only
            // after it has been called, so such an addition is either called in the same dispatch
            // or dropped.
            D[] once = onceListeners.ToArray();
            onceListeners.Clear();
            foreach (D listener in listeners.ToArray())
            {
                call(listener);
            }
            foreach (D listener in once)
            {
                call(listener);
            }
            DispatchToBase(values);
        }
    }

    public partial class Signal : TypedSignal<Action>
    {
        public void Dispatch() => Send(l => l(), new object[0]);

        public override Type[] GetTypes() => Type.EmptyTypes;
    }

    public partial class Signal<T> : TypedSignal<Action<T>>
    {
        public void Dispatch(T a)
        {
            Send(l => l(a), new object[] { a });
        }

        public override Type[] GetTypes()
        {
            return new[] { typeof(T) };
        }
    }

    public partial class Signal<T, U> : TypedSignal<Action<T, U>>
    {
        public void Dispatch(T a, U b)
        {
            Send(l => l(a, b), new object[] { a, b });
        }

        public override Type[] GetTypes()
        {
            return new[] { typeof(T), typeof(U) };
        }
    }

    public partial class Signal<T, U, V> : TypedSignal<Action<T, U, V>>
    {
        public void Dispatch(T a, U b, V c)
        {
            Send(l => l(a, b, c), new object[] { a, b, c });
        }

        public override Type[] GetTypes()
        {
            return new[] { typeof(T), typeof(U), typeof(V) };
        }
    }

    public partial class Signal<T, U, V, W> : TypedSignal<Action<T, U, V, W>>
    {
        public void Dispatch(T a, U b, V c, W d)
        {
            Send(l => l(a, b, c, d), new object[] { a, b, c, d });
        }

        public override Type[] GetTypes()
        {
            return new[] { typeof(T), typeof(U), typeof(V), typeof(W) };
        }
    }
}
