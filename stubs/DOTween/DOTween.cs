// Replacement for DOTween's DOTween class (DOTween is not served by any registry here), written from this game's calls.
using System.Collections.Generic;
using DG.Tweening.Core;
using UnityEngine;

namespace DG.Tweening;

public static class DOTween
{
    internal static DOTweenComponent component;

    // The tweens now playing, advanced each frame by the scene's hidden [DOTween] object, made on first use.
    internal static List<Tween> Playing
    {
        get
        {
            if (component == null) component = new GameObject("[DOTween]").AddComponent<DOTweenComponent>();
            return component.tweens;
        }
    }

    public static Sequence Sequence() => new Sequence();
}
