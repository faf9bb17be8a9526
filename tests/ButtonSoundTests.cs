/*
 * Checks which presses make SoundManager's AudioSource record a clip. An object with default
 * settings should sound on its Button's click. One set to SoundTime.Down should sound only on
 * pointer down. Neither should sound while its Button or Toggle is not interactable, or while the
 * manager's effectOpen is false.
 */
using System.Linq;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using Xunit;

public class ButtonSoundTests : SceneTest
{
    [Fact]
    public void ButtonSoundPlaysOnClickOrPointerDownWhileInteractableAndEffectsOn()
    {
        var manager = SoundManager.GetInstance();
        var played = manager.GetComponent<AudioSource>().played;
        var up = new GameObject("up");
        var upButton = up.AddComponent<Button>();
        up.AddComponent<ButtonSound>();
        var down = new GameObject("down");
        var downButton = down.AddComponent<Button>();
        var downSound = down.AddComponent<ButtonSound>();
        downSound.soundTime = SoundTime.Down;
        downSound.sound = new AudioClip { name = "bow" };
        var toggle = new GameObject("toggle");
        var toggleSound = toggle.AddComponent<ButtonSound>();
        toggleSound.soundTime = SoundTime.Down;
        toggle.AddComponent<Toggle>().interactable = false;
        Play(1, 0.1f);

        upButton.onClick.Invoke();
        up.GetComponent<ButtonSound>().OnPointerDown(new PointerEventData());
        upButton.interactable = false;
        upButton.onClick.Invoke();
        upButton.interactable = true;
        manager.effectOpen = false;
        upButton.onClick.Invoke();
        downSound.OnPointerDown(new PointerEventData());
        manager.effectOpen = true;
        downButton.onClick.Invoke();
        downSound.OnPointerDown(new PointerEventData());
        toggleSound.OnPointerDown(new PointerEventData());
        toggle.GetComponent<Toggle>().interactable = true;
        toggleSound.OnPointerDown(new PointerEventData());

        // Trace: the up click gives the default tap, and the disabled, effects-off and wrong-time
        // presses give nothing. The down object's pointer down gives bow, and the toggle sounds,
        // with the default tap, only after it becomes interactable.
        Assert.Equal(new[] { "tap", "bow", "tap" }, played.Select(p => p.clip.name));
        Assert.All(played, p => Assert.Equal(1f, p.volume));
    }
}
