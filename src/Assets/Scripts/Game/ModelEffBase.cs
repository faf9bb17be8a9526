/// <summary>
/// Declares two calls, FadeOutEff and ResumeEff, that implementing effect classes provide.
/// </summary>
public interface ModelEffBase
{
    void FadeOutEff();
    void ResumeEff();
}
