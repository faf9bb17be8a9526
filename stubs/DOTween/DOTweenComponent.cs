// Replacement for DOTween's runner: the hidden [DOTween] object whose Update advances every playing tween.
using System.Collections.Generic;
using UnityEngine;

namespace DG.Tweening.Core;

public class DOTweenComponent : MonoBehaviour
{
    internal readonly List<Tween> tweens = new List<Tween>();

    void Update()
    {
        foreach (var tween in tweens.ToArray())
        {
            if (tweens.Contains(tween)) tween.Update(Time.deltaTime);
        }
    }

    void OnDestroy()
    {
        DOTween.component = null;
    }
}
