/*
 * Plays a click sound on a UI Button or Toggle, either when the pointer goes down or when the
 * Button's click fires, depending on soundTime. Start picks the clip, using the assigned sound or
 * else SoundManager's "tap" clip, and finds the Button, falling back to a Toggle. Both play paths
 * check the global effect switch and the control's interactable state.
 */
using UnityEngine.SceneManagement;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class ButtonSound : MonoBehaviour, IPointerDownHandler
{
    AudioClip clip;
    Button btn;
    Toggle tg;

    public AudioClip sound;
    public SoundTime soundTime = SoundTime.Up;

    void Start()
    {
        if (sound!=null)
        {
            clip = sound;
        }
        else
        {
            clip = SoundManager.GetInstance().GetAudioClip("tap");
        }
        btn = GetComponent<Button>();
        if (btn == null)
        {
            tg = GetComponent<Toggle>();
        }
        else
        {
            // UpSound is hooked only to a Button's onClick; a Toggle gets no such listener here.
            btn.onClick.AddListener(UpSound);
        }

    }
    void Update()
    {
        
    }
    /// <summary>
    /// 是否可以播放音效
    /// </summary>
    bool CanSound()
    {
        // Returns true only if the found Button or Toggle is interactable; with neither component
        // it returns false, so nothing plays.
        if (btn!=null)
        {
            if (btn.interactable)
            {
                return true;
            }
            return false;
        }
        else if (tg!=null)
        {
            if (tg.interactable)
            {
                return true;
            }
            return false;
        }
        return false;
    }
    public void OnPointerDown(PointerEventData eventData)
    {
        if (soundTime==SoundTime.Down)
        {
            // Down mode plays on press, before any click is confirmed.
            if (SoundManager.GetInstance().isEffectOpen() && CanSound())
            {
                SoundManager.GetInstance().PlayEffect(clip, 1);
            }
        }
    }
    public void UpSound()
    {
        if (soundTime == SoundTime.Up)
        {
            if (SoundManager.GetInstance().isEffectOpen() && CanSound())
            {
                SoundManager.GetInstance().PlayEffect(clip, 1);
            }
        }
    }
}
