/// <summary>
/// PLAY_EFFECT 消息的数据: 音效名和是否循环
/// </summary>
public struct MicData
{
    public string path;
    public bool loop;
}
