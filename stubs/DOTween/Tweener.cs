// Replacement for DOTween's Tweener: takes its start value when it first runs and moves it to the end value along its ease.
using System;

namespace DG.Tweening;

public class Tweener : Tween
{
    private readonly Func<Action<float>> startup;
    private Action<float> setter;

    // startup reads the start value and gives back the setter for a share (0 to 1) of the way to the end value.
    internal Tweener(float duration, Func<Action<float>> startup)
    {
        this.duration = duration;
        this.startup = startup;
    }

    internal override void Goto(float time)
    {
        if (setter == null) setter = startup();
        setter(Evaluate(ease, time / duration));
    }
}
