// Replacement for DOTween's Ease. Unset, the value of a field that nothing set, plays as DOTween's default, OutQuad.
namespace DG.Tweening;

public enum Ease
{
    Unset,
    Linear,
    OutBack,
    OutExpo,
    InExpo
}
