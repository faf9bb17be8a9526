/*
 * Plays frames through three tweened UI parts and checks values at fixed times. ColorSwitch fades
 * its images and cycles curColor, EquipScrollView pages its children by drag and arrow buttons,
 * and FlyThroughAnim loops its children across the screen. EquipScrollView's fields are set by
 * name through SceneManager.SetField.
 */
using System.Linq;
using RALTADEX.Common.Utility;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

public class TweenTests : SceneTest
{
    [Fact]
    public void ColorSwitchCyclesFadesAndPlaysTheSwitchSound()
    {
        var played = SoundManager.GetInstance().GetComponent<AudioSource>().played;
        SingleGameConfig.GetInstance().ColorTime = 1;
        var switcher = new GameObject().AddComponent<ColorSwitch>();
        switcher.Red = new GameObject().AddComponent<Image>();
        switcher.Yellow = new GameObject().AddComponent<Image>();
        switcher.Blue = new GameObject().AddComponent<Image>();

        // SceneTest starts at red (1), and the first frame switches to yellow (2).
        Play(1, 0.1f);
        Assert.Equal(2, ColorSwitch.curColor);
        // At 0.8 s the red image has faded out while growing to 1.2, yellow is fully shown and
        // blue stays hidden.
        Play(7, 0.1f);
        Assert.Equal(0f, switcher.Red.color.a, 3);
        Assert.Equal(1.2f, switcher.Red.transform.localScale.x, 3);
        Assert.Equal(1f, switcher.Yellow.color.a, 3);
        Assert.Equal(0f, switcher.Blue.color.a, 3);
        Play(12, 0.1f);
        Assert.Equal(3, ColorSwitch.curColor);
        // Switches at 0.1 s, before 2.0 s and before 3.7 s give 2, 3 and back to 1, each with one
        // switch sound.
        Play(17, 0.1f);
        Assert.Equal(1, ColorSwitch.curColor);
        Assert.Equal(new[] { "switch", "switch", "switch" }, played.Select(p => p.clip.name));
    }

    [Fact]
    public void EquipScrollViewPagesByDragAndButtons()
    {
        var shop = new GameObject(null, typeof(RectTransform));
        var group = shop.AddComponent<CanvasGroup>();
        var root = new GameObject(null, typeof(RectTransform)).transform;
        var toggles = new GameObject().AddComponent<ShopToggleGroup>();
        toggles.toggles = new Toggle[3];
        for (int i = 0; i < 3; i++)
        {
            new GameObject(null, typeof(RectTransform)).transform.parent = root;
            toggles.toggles[i] = new GameObject().AddComponent<Toggle>();
        }
        var left = new GameObject();
        var right = new GameObject();
        var view = shop.AddComponent<EquipScrollView>();
        SceneManager.SetField(view, "root", root);
        SceneManager.SetField(view, "toggleGroup", toggles);
        SceneManager.SetField(view, "LeftBtn", left);
        SceneManager.SetField(view, "RightBtn", right);
        var pages = Enumerable.Range(0, 3).Select(i => (RectTransform)root.GetChild(i)).ToArray();

        // At 0.25 s the view is still transparent, with page 1 waiting 800 to the right at y -263,
        // scaled 0.85, and the first toggle on. By 0.75 s it has faded in.
        Play(1, 0.25f);
        Assert.Equal(0f, group.alpha);
        Assert.Equal(800f, pages[1].anchoredPosition.x);
        Assert.Equal(-263f, pages[1].anchoredPosition.y);
        Assert.Equal(0.85f, pages[1].localScale.x);
        Assert.True(toggles.toggles[0].isOn);
        Play(2, 0.25f);
        Assert.Equal(1f, group.alpha, 3);

        // A drag left of 5 pixels: the next page; the rest of the same drag moves nothing more.
        view.OnBeginDrag(new PointerEventData { position = new Vector2(100, 0) });
        view.OnDrag(new PointerEventData { position = new Vector2(95, 0) });
        view.OnDrag(new PointerEventData { position = new Vector2(20, 0) });
        // Half a second later page 1 sits centred at full scale, and the toggles follow it.
        Play(2, 0.25f);
        Assert.Equal(0f, pages[1].anchoredPosition.x, 3);
        Assert.Equal(1f, pages[1].localScale.x, 3);
        Assert.True(toggles.toggles[1].isOn);
        Assert.False(toggles.toggles[0].isOn);

        view.OnClickRight();
        Play(2, 0.25f);
        // Already on the last page, so this press changes nothing, and the right button is hidden.
        view.OnClickRight();
        Play(2, 0.25f);
        Assert.Equal(0f, pages[2].anchoredPosition.x, 3);
        Assert.True(left.activeSelf);
        Assert.False(right.activeSelf);

        view.OnClickLeft();
        Play(2, 0.25f);
        // Back at page 0, page 2 lies 2 × 800 to the right and the left button is hidden.
        view.OnClickLeft();
        Play(2, 0.25f);
        Assert.Equal(1600f, pages[2].anchoredPosition.x, 3);
        Assert.False(left.activeSelf);
        Assert.True(right.activeSelf);
    }

    [Fact]
    public void FlyThroughAnimFliesEachChildInAndOutForeverUntilDisabled()
    {
        var panel = new GameObject(null, typeof(RectTransform));
        // The panel is built inactive, and the Reset message alone is expected to put child 1 at
        // its start x of 1000 before any frame.
        panel.SetActive(false);
        var children = new RectTransform[2];
        for (int i = 0; i < 2; i++)
        {
            children[i] = (RectTransform)new GameObject(null, typeof(RectTransform)).transform;
            children[i].parent = panel.transform;
        }
        panel.AddComponent<FlyThroughAnim>();
        panel.SendMessage("Reset");
        panel.SetActive(true);
        Assert.Equal(1000f, children[1].anchoredPosition.x);

        // After 0.5 s child 0 has flown in to 0 while child 1 is still on its way.
        Play(5, 0.1f);
        Assert.Equal(0f, children[0].anchoredPosition.x, 2);
        Assert.True(children[1].anchoredPosition.x > 1);
        // At 2.0 s child 0 has flown out to -1000 and child 1 is at -250.
        Play(15, 0.1f);
        Assert.Equal(-1000f, children[0].anchoredPosition.x, 2);
        Assert.Equal(-250f, children[1].anchoredPosition.x, 0);

        // 2.1 s in, it starts over from the start values: at 2.15 s child 0 is half its way in (OutExpo), child 1 not off yet.
        Play(1, 0.15f);
        Assert.Equal(500f, children[0].anchoredPosition.x, 0);
        Assert.Equal(1000f, children[1].anchoredPosition.x, 0);
        // Once the panel is inactive the animation holds, so three more frames leave child 0 at
        // 500.
        panel.SetActive(false);
        Play(3, 0.1f);
        Assert.Equal(500f, children[0].anchoredPosition.x, 0);
    }
}
