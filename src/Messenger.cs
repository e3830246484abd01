/*
 * Keeps one combined delegate per event name in a static table shared by the whole process.
 * AddListener chains a handler onto its name. RemoveListener unchains it and drops the name when
 * none are left. Broadcast calls every chained handler in the order it was added.
 */
using System;
using System.Collections.Generic;

/// <summary>
/// Named events: a broadcast reaches every listener added under its name, with the same
/// argument types.
/// </summary>
public static class Messenger
{
    private static readonly Dictionary<string, Delegate> _listeners = new Dictionary<string, Delegate>();

    public static void AddListener<T, U>(string eventType, Callback<T, U> handler)
    {
        Delegate d;
        // For a new name TryGetValue leaves d null, and Delegate.Combine(null, handler) returns
        // the handler alone, so the first listener needs no special case. Adding the same handler
        // twice makes it run twice.
        _listeners.TryGetValue(eventType, out d);
        _listeners[eventType] = Delegate.Combine(d, handler);
    }

    public static void RemoveListener<T, U>(string eventType, Callback<T, U> handler)
    {
        Delegate d;
        if (_listeners.TryGetValue(eventType, out d))
        {
            d = Delegate.Remove(d, handler);
            // Remove returns null once the last handler is gone, so the key is deleted rather than
            // kept with a null value.
            if (d == null)
            {
                _listeners.Remove(eventType);
            }
            else
            {
                _listeners[eventType] = d;
            }
        }
    }

    public static void Broadcast<T, U>(string eventType, T arg1, U arg2)
    {
        Delegate d;
        // A name with no listeners does nothing. Broadcasting with argument types other than those
        // the listeners were added with makes the cast throw.
        if (_listeners.TryGetValue(eventType, out d))
        {
            ((Callback<T, U>)d)(arg1, arg2);
        }
    }
}
