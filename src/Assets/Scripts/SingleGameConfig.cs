/// <summary>
/// 当前单人游戏的设置
/// </summary>
public class SingleGameConfig
{
    /// <summary>
    /// GetInstance creates this on its first call and returns it on every later call, so all
    /// callers share these settings.
    /// </summary>
    private static SingleGameConfig instance;

    public float ColorTime;
    public int WindDir;
    public float Wind;

    public static SingleGameConfig GetInstance()
    {
        if (instance == null)
        {
            instance = new SingleGameConfig();
        }
        return instance;
    }
}
