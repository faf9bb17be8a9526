// Replacement for DOTween's shortcuts on Unity components, the ones this game calls.
using UnityEngine;
using UnityEngine.UI;

namespace DG.Tweening;

public static class ShortcutExtensions
{
    public static Tweener DOScale(this Transform target, Vector3 endValue, float duration) =>
        new Tweener(duration, () => { var from = target.localScale; return p => target.localScale = from + (endValue - from) * p; });

    public static Tweener DOScale(this Transform target, float endValue, float duration) =>
        target.DOScale(new Vector3(endValue, endValue, endValue), duration);

    public static Tweener DOColor(this Image target, Color endValue, float duration) =>
        new Tweener(duration, () => { var from = target.color; return p => target.color = from + (endValue - from) * p; });

    public static Tweener DOFade(this CanvasGroup target, float endValue, float duration) =>
        new Tweener(duration, () => { var from = target.alpha; return p => target.alpha = from + (endValue - from) * p; });

    /// <summary>
    /// Unlike DOTween's DOAnchorPos and DOAnchorPosX, these take no snapping argument, so positions
    /// are never rounded to whole numbers.
    /// </summary>
    public static Tweener DOAnchorPos(this RectTransform target, Vector2 endValue, float duration) =>
        new Tweener(duration, () => { var from = target.anchoredPosition; return p => target.anchoredPosition = from + (endValue - from) * p; });

    public static Tweener DOAnchorPosX(this RectTransform target, float endValue, float duration) =>
        new Tweener(duration, () => { var from = target.anchoredPosition.x; return p => target.anchoredPosition = new Vector2(from + (endValue - from) * p, target.anchoredPosition.y); });
}
