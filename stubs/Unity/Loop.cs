// Stand-in for the Unity engine's player loop: frames on a fixed clock, coroutines, yield instructions, Time and Debug.
using System;
using System.Collections;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine.Networking;

namespace UnityEngine;

// The host calls RunFrame in a loop; tests call Reset first, then RunFrame until what they wait for.
public static partial class StubLoop
{
    /// <summary>
    /// Every frame advances the game clock by exactly this step, whatever real time passes; in
    /// Unity frame time follows the real clock.
    /// </summary>
    internal const double FrameStep = 1.0 / 30.0;
    internal static readonly List<GameObject> objects = new List<GameObject>();
    internal static readonly List<Coroutine> coroutines = new List<Coroutine>();
    internal static readonly List<PendingInvoke> invokes = new List<PendingInvoke>();
    private static readonly List<Object> destroyQueue = new List<Object>();
    internal static double clock;

    internal struct PendingInvoke
    {
        public MonoBehaviour target;
        public string method;
        public double at;
    }

    // Message and type ("Log", "Warning", "Error", "Exception") of each Debug line.
    public static event Action<string, string> LogReceived;

    // Starts, Updates, Invokes, coroutines, tweens, LateUpdates, end-of-frame coroutines, then
    // the frame's Destroys. While web requests are out, a frame waits up to one step for them.
    public static void RunFrame()
    {
        UnityWebRequest.WaitForInFlight((int)(FrameStep * 1000));
        Time.frameCount++;
        clock = Time.frameCount * FrameStep;
        List<MonoBehaviour> live = new List<MonoBehaviour>();
        foreach (GameObject go in objects.ToArray())
        {
            if (go.liveActive)
            {
                go.components.ForEach(c => live.Add(c as MonoBehaviour));
            }
        }
        live.RemoveAll(mb => mb == null);
        foreach (MonoBehaviour mb in live)
        {
            if (mb.IsLive && mb.enabled && !mb.started)
            {
                mb.started = true;
                mb.Send("Start");
            }
        }
        Send(live, "Update");
        foreach (PendingInvoke p in invokes.ToArray())
        {
            if (p.at <= clock + 1e-9 && invokes.Remove(p) && p.target.IsLive)
            {
                p.target.Send(p.method);
            }
        }
        StepCoroutines(false);
        DOTween.Step((float)FrameStep);
        Send(live, "LateUpdate");
        StepCoroutines(true);
        Object[] doomed = destroyQueue.ToArray();
        destroyQueue.Clear();
        Array.ForEach(doomed, Object.DestroyImmediate);
    }

    // Destroys every object, drops coroutines, invokes and tweens, and sets the clock to 0.
    public static void Reset()
    {
        for (int round = 0; round < 5 && objects.Count > 0; round++)
        {
            objects.FindAll(go => go.transform.parent == null).ForEach(Object.DestroyImmediate);
        }
        objects.Clear();
        coroutines.Clear();
        invokes.Clear();
        destroyQueue.Clear();
        UnityWebRequest.ForgetInFlight();
        DOTween.Clear();
        Resources.Clear();
        RenderTexture.active = null;
        Time.frameCount = 0;
        clock = 0;
    }

    private static void Send(List<MonoBehaviour> live, string message)
    {
        foreach (MonoBehaviour mb in live)
        {
            if (mb.IsLive && mb.enabled && mb.started)
            {
                mb.Send(message);
            }
        }
    }

    internal static void QueueDestroy(Object o)
    {
        if (!destroyQueue.Contains(o))
        {
            destroyQueue.Add(o);
        }
    }

    // A coroutine resumes once a frame at most, except at the end of the frame it yielded WaitForEndOfFrame in.
    private static void StepCoroutines(bool endOfFrame)
    {
        foreach (Coroutine c in coroutines.ToArray())
        {
            if (c.done || (c.wait is WaitForEndOfFrame) != endOfFrame)
            {
                continue;
            }
            c.done = !c.owner.IsLive;
            bool ready = c.wait is WaitForSeconds ? clock >= c.resumeAt - 1e-9 : c.wait is Coroutine other ? other.done : !(c.wait is AsyncOperation op) || op.isDone;
            if (!c.done && (endOfFrame || c.lastStep != Time.frameCount) && ready)
            {
                Advance(c);
            }
        }
        coroutines.RemoveAll(c => c.done);
    }

    // Runs the coroutine to its next yield; a yielded IEnumerator runs nested until it ends.
    internal static void Advance(Coroutine c)
    {
        c.lastStep = Time.frameCount;
        while (!c.done)
        {
            IEnumerator top = c.stack.Peek();
            bool more;
            try
            {
                more = top.MoveNext();
            }
            catch (Exception e)
            {
                c.done = true;
                LogException(e);
                return;
            }
            if (!more)
            {
                c.stack.Pop();
                c.done = c.stack.Count == 0;
            }
            else if (top.Current is IEnumerator inner)
            {
                c.stack.Push(inner);
            }
            else
            {
                c.wait = top.Current;
                // WaitForSeconds counts on the fixed clock: WaitForSeconds(0.5f) yielded while the
                // clock is 1/30 (frame 1) gets resumeAt 16/30, so it resumes at frame 16; Unity
                // counts scaled game time instead.
                c.resumeAt = clock + (c.wait is WaitForSeconds w ? w.seconds : 0);
                return;
            }
        }
    }

    internal static void Write(object message, string type)
    {
        string text = message == null ? "Null" : message.ToString();
        Console.Out.WriteLine(type == "Log" ? text : type + ": " + text);
        LogReceived?.Invoke(text, type);
    }

    internal static void LogException(Exception e) => Write(e.ToString(), "Exception");
}

public static partial class Time
{
    /// <summary>
    /// Unlike Unity's Time, only the frame count is exposed here; the game clock stays inside
    /// StubLoop.
    /// </summary>
    public static int frameCount { get; internal set; }
}

public static partial class Debug
{
    /// <summary>
    /// Lines go to standard output, prefixed with their type except for plain logs, and to
    /// LogReceived; Unity sends them to its console and log file.
    /// </summary>
    public static void Log(object message) => StubLoop.Write(message, "Log");
    public static void LogWarning(object message) => StubLoop.Write(message, "Warning");
    public static void LogError(object message) => StubLoop.Write(message, "Error");
}

public partial class YieldInstruction
{
}

public sealed partial class Coroutine : YieldInstruction
{
    internal readonly MonoBehaviour owner;
    internal readonly IEnumerator root;
    internal readonly Stack<IEnumerator> stack = new Stack<IEnumerator>();
    internal object wait;
    internal double resumeAt;
    internal int lastStep;
    internal bool done;

    internal Coroutine(MonoBehaviour owner, IEnumerator routine)
    {
        this.owner = owner;
        root = routine;
        stack.Push(routine);
    }
}

public sealed partial class WaitForSeconds : YieldInstruction
{
    internal readonly float seconds;

    public WaitForSeconds(float seconds) => this.seconds = seconds;
}

public sealed partial class WaitForEndOfFrame : YieldInstruction
{
}

public partial class AsyncOperation : YieldInstruction
{
    public bool isDone => IsComplete();

    /// <summary>
    /// A plain AsyncOperation always reports done in this stub; in Unity isDone follows the work it
    /// tracks.
    /// </summary>
    internal virtual bool IsComplete() => true;
}
