// Replacement for DOTween's Sequence: tweens placed on one timeline, which its ease eases as a whole.
using System;
using System.Collections.Generic;

namespace DG.Tweening;

public class Sequence : Tween
{
    // (start time, tween), in order of start time.
    private readonly List<(float at, Tween tween)> items = new List<(float at, Tween tween)>();

    internal Sequence()
    {
        ease = Ease.Linear;
    }

    public Sequence Append(Tween t) => Insert(duration, t);

    public Sequence AppendInterval(float interval)
    {
        duration += interval;
        return this;
    }

    public Sequence Insert(float atPosition, Tween t)
    {
        DOTween.Playing.Remove(t);
        items.Insert(items.FindLastIndex(item => item.at <= atPosition) + 1, (atPosition, t));
        duration = Math.Max(duration, atPosition + t.duration);
        return this;
    }

    internal override void Goto(float time)
    {
        var at = Evaluate(ease, time / duration) * duration;
        foreach (var item in items)
        {
            if (at >= item.at) item.tween.Goto(Math.Clamp(at - item.at, 0, item.tween.duration));
        }
    }

    // Back to the start values, the latest tween first so that the first one's start value stands.
    internal override void Rewind()
    {
        for (int i = items.Count - 1; i >= 0; i--) items[i].tween.Goto(0);
    }
}
