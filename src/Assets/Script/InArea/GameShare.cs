/// <summary>
/// Targets read moveSpeed when they are added, so set it first.
/// </summary>
public class GameShare
{
    /// <summary>
    /// 目标移动速度, 由开始关卡者设置
    /// </summary>
    public static float moveSpeed;
}
