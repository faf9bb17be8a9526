/*
 * A ModelEffBase component whose fade-out and resume requests have no effect at all.
 */
using UnityEngine;
using DG.Tweening;
using DG.Tweening.Core;
using DG.Tweening.Plugins.Options;

public class BowEff124 : MonoBehaviour, ModelEffBase
{
    void Start()
    {

    }
    void Update()
    {

    }
    public void FadeOutEff()
    {
       
    }

    public void ResumeEff()
    {
       
    }
}
