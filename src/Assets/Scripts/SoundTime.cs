/// <summary>
/// 按钮音效的播放时机: Up 点击时, Down 按下时
/// </summary>
public enum SoundTime
{
    /// <summary>
    /// Up is 0, so a field that nothing set plays on click.
    /// </summary>
    Up,
    Down
}
