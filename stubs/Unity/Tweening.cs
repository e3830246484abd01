// Stand-in for the DOTween plug-in (DG.Tweening): tweens that interpolate on the frame clock.
using System;
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening;

public delegate void TweenCallback();

public partial class Tween
{
    internal object target;
    internal float duration;
    internal TweenCallback onComplete;
    internal Action begin;
    internal Action<float> apply;
    internal bool killed;
    private float elapsed;
    private bool begun;

    // Moves the tween on by dt; the start value is taken on its first step.
    internal void Step(float dt)
    {
        elapsed += dt;
        if (target is UnityEngine.Object o && o == null)
        {
            killed = true;
        }
        else if (elapsed >= duration)
        {
            Finish();
        }
        else
        {
            Begin();
            apply(Eased(elapsed / duration));
        }
    }

    // DOTween's default ease, OutQuad.
    private static float Eased(float t) => 1f - (1f - t) * (1f - t);

    private void Begin()
    {
        if (!begun)
        {
            begun = true;
            begin();
        }
    }

    private void Finish()
    {
        Begin();
        apply(1f);
        killed = true;
        onComplete?.Invoke();
    }
}

public partial class Tweener : Tween
{
}

public static partial class DOTween
{
    private static readonly List<Tween> tweens = new List<Tween>();

    /// <summary>
    /// In this stub the start value is read on the first Step, the ease is always OutQuad, and
    /// nothing moves until DOTween.Step is called with a frame time. DOTween itself updates its
    /// tweens every frame on its own.
    /// </summary>
    internal static Tweener To<T>(object target, Func<T> getter, Action<T> setter, T endValue, float duration, Func<T, T, float, T> lerp)
    {
        T from = default(T);
        Tweener tween = new Tweener { target = target, duration = duration };
        tween.begin = () => from = getter();
        tween.apply = k => setter(lerp(from, endValue, k));
        tweens.Add(tween);
        return tween;
    }

    internal static void Step(float dt)
    {
        foreach (Tween t in tweens.ToArray())
        {
            try
            {
                if (!t.killed)
                {
                    t.Step(dt);
                }
            }
            catch (Exception e)
            {
                t.killed = true;
                StubLoop.LogException(e);
            }
        }
        tweens.RemoveAll(t => t.killed);
    }

    internal static void Clear() => tweens.Clear();
}

public static partial class TweenShortcuts
{
    private static Vector3 Lerp(Vector3 a, Vector3 b, float k) => a + (b - a) * k;
    private static float Lerp(float a, float b, float k) => a + (b - a) * k;

    public static Tweener DOAnchorPos(this RectTransform target, Vector2 endValue, float duration) => DOTween.To<Vector3>(target, () => target.anchoredPosition, v => target.anchoredPosition = v, endValue, duration, Lerp);
    public static Tweener DOAnchorPosY(this RectTransform target, float endValue, float duration) => DOTween.To<float>(target, () => target.anchoredPosition.y, v => target.anchoredPosition = new Vector2(target.anchoredPosition.x, v), endValue, duration, Lerp);
    public static Tweener DOScale(this Transform target, Vector3 endValue, float duration) => DOTween.To<Vector3>(target, () => target.localScale, v => target.localScale = v, endValue, duration, Lerp);
}

public static partial class TweenSettings
{
    /// <summary>
    /// Only OnComplete exists here, with no ease, delay or loop settings. As in DOTween, a later
    /// call replaces the earlier callback.
    /// </summary>
    public static T OnComplete<T>(this T tween, TweenCallback action) where T : Tween
    {
        tween.onComplete = action;
        return tween;
    }
}
