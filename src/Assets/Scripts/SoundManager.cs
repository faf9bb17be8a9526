/*
 * Keeps one SoundManager for the game. GetInstance makes it on first call, Awake records it and
 * subscribes OnPlayEffect to PLAY_EFFECT messages, and OnDestroy unsubscribes and clears it so the
 * next call makes a new one. Each PLAY_EFFECT loads the named clip and plays it once at full
 * volume, unless effectOpen is off.
 */
using UnityEngine;

/// <summary>
/// 游戏唯一的音效管理, 首次使用时创建; 也播放 PLAY_EFFECT 消息里的音效
/// </summary>
public class SoundManager : MonoBehaviour
{
    private static SoundManager instance;
    private AudioSource audioSource;

    /// <summary>
    /// 玩家的音效开关
    /// </summary>
    public bool effectOpen = true;

    public static SoundManager GetInstance()
    {
        if (instance == null)
        {
            instance = new GameObject("SoundManager").AddComponent<SoundManager>();
        }
        return instance;
    }

    void Awake()
    {
        instance = this;
        audioSource = gameObject.AddComponent<AudioSource>();
        UnsafeMsgCenter.Instance.Register("PLAY_EFFECT", OnPlayEffect);
    }

    void OnDestroy()
    {
        UnsafeMsgCenter.Instance.Remove("PLAY_EFFECT", OnPlayEffect);
        instance = null;
    }

    public bool isEffectOpen()
    {
        return effectOpen;
    }

    public AudioClip GetAudioClip(string name)
    {
        return Resources.Load<AudioClip>(name);
    }

    public void PlayEffect(AudioClip clip, float volume)
    {
        audioSource.PlayOneShot(clip, volume);
    }

    void OnPlayEffect(object data)
    {
        // The payload must be a MicData; any other value, or null, throws here.
        MicData mdata = (MicData)data;
        if (isEffectOpen())
        {
            PlayEffect(GetAudioClip(mdata.path), 1);
        }
    }
}
