// Replacement for DOTween's Tween: plays by itself once made, on Time.deltaTime, and is killed when it ends.
using System;

namespace DG.Tweening;

public abstract class Tween
{
    internal float duration;
    internal Ease ease;
    private float elapsed;
    private int loops = 1;
    private bool autoKill = true;
    private bool killed;
    private Action onComplete;

    protected Tween()
    {
        DOTween.Playing.Add(this);
    }

    /// <summary>
    /// Gives back Tween, where DOTween's SetEase, SetLoops and the like give back the caller's own
    /// type.
    /// </summary>
    public Tween SetEase(Ease ease)
    {
        this.ease = ease;
        return this;
    }

    public Tween SetAutoKill(bool autoKillOnCompletion)
    {
        autoKill = autoKillOnCompletion;
        return this;
    }

    // -1 loops forever; each loop starts over from the same start values.
    public Tween SetLoops(int loops)
    {
        this.loops = loops;
        return this;
    }

    public Tween OnComplete(Action action)
    {
        onComplete = action;
        return this;
    }

    public Tween Play()
    {
        if (!killed && !DOTween.Playing.Contains(this)) DOTween.Playing.Add(this);
        return this;
    }

    // Stops it where it is.
    public void Kill()
    {
        killed = true;
        DOTween.component?.tweens.Remove(this);
    }

    internal void Update(float deltaTime)
    {
        if (elapsed >= duration) return; // ended, kept by SetAutoKill(false)
        elapsed += deltaTime;
        for (; loops != 1 && elapsed >= duration; elapsed -= duration)
        {
            if (loops > 1) loops--;
            Goto(duration);
            Rewind();
        }
        Goto(Math.Min(elapsed, duration));
        if (elapsed < duration) return;
        if (autoKill) Kill();
        onComplete?.Invoke();
    }

    // Sets what it animates as it stands at that time.
    internal abstract void Goto(float time);

    internal virtual void Rewind() => Goto(0);

    // How far along (0 to 1, past 1 for an overshoot) the ease is at t, the share of the duration gone.
    internal static float Evaluate(Ease ease, float t)
    {
        switch (ease)
        {
            case Ease.Linear:
                return t;
            case Ease.OutBack:
                t -= 1;
                return t * t * (2.70158f * t + 1.70158f) + 1;
            case Ease.OutExpo:
                return t >= 1 ? 1 : 1 - MathF.Pow(2, -10 * t);
            case Ease.InExpo:
                return t <= 0 ? 0 : MathF.Pow(2, 10 * (t - 1));
            default:
                return t * (2 - t);
        }
    }
}
