// Replacement for DOTween's DG.Tweening.Plugins.Options namespace: BowEff123/124 import it and use nothing of it.
namespace DG.Tweening.Plugins.Options;

public struct NoOptions
{
}
