/*
 * Drives each moving target and the wind display frame by frame through SceneTest.Play and checks
 * positions and angles against speed × time. Each target test also pauses the target and expects
 * no motion until it is resumed. GameShare.moveSpeed is static, so a test sets it just before
 * adding the component that uses it.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class TargetTests : SceneTest
{
    [Fact]
    public void LRMoveTurnsBackAtBothEdgesAndPauses()
    {
        GameShare.moveSpeed = 2;
        var right = new GameObject().AddComponent<TargetLRMove>();
        right.transform.localPosition = new Vector3(3.6f, 0, 0);
        // Right still moves at +2 after this, so the test expects the speed to be read when the
        // component is added.
        GameShare.moveSpeed = -2;
        var left = new GameObject().AddComponent<TargetLRMove>();
        left.transform.localPosition = new Vector3(-3.6f, 0, 0);

        Play(1, 0.5f);
        Assert.Equal(4.1f, right.transform.localPosition.x, 4);
        Assert.Equal(-4.1f, left.transform.localPosition.x, 4);
        right.PauseMove();
        // Left had passed its edge at -4.1 and turned back, so two frames at +2 take it to -2.1
        // while the paused right stays put.
        Play(2, 0.5f);
        Assert.Equal(4.1f, right.transform.localPosition.x, 4);
        Assert.Equal(-2.1f, left.transform.localPosition.x, 4);
        right.ResumeMove();
        // Right resumes already turned back: 4.1 - 2 × 0.5 = 3.1.
        Play(1, 0.5f);
        Assert.Equal(3.1f, right.transform.localPosition.x, 4);
    }

    [Fact]
    public void RotateSpinsAboutUpAndPauses()
    {
        GameShare.moveSpeed = 30;
        var target = new GameObject().AddComponent<TargetRotate>();
        // Two frames of 0.5 s at 30°/s give 30°, the paused frames add nothing, and one more frame
        // gives 45°.
        Play(2, 0.5f);
        target.PauseMove();
        Play(2, 0.5f);
        Assert.Equal(30f, target.transform.localEulerAngles.y, 3);
        target.ResumeMove();
        Play(1, 0.5f);
        Assert.Equal(45f, target.transform.localEulerAngles.y, 3);
    }

    [Fact]
    public void ShezhunAndColorSwitchObeyTheMoveMessageOnceRunning()
    {
        var target = new GameObject().AddComponent<TargetShezhun>();
        target.speed = 2;
        var switcher = new GameObject().AddComponent<ColorSwitch>();
        switcher.Red = new GameObject().AddComponent<Image>();
        switcher.Yellow = new GameObject().AddComponent<Image>();
        switcher.Blue = new GameObject().AddComponent<Image>();
        SingleGameConfig.GetInstance().ColorTime = 0;

        // No SoundManager yet: the switch's PLAY_EFFECT has no listener and is ignored.
        Play(1, 0.25f);
        // SceneTest starts curColor at 1, and with ColorTime 0 one frame switches it to 2 while
        // the target moves 2 × 0.25 = 0.5.
        Assert.Equal(2, ColorSwitch.curColor);
        // Sending false stops both, so over the next 8 frames neither the color nor x = 0.5
        // changes.
        UnsafeMsgCenter.Instance.RunListener("Msg_EnableTargetMove", false);
        Play(8, 0.25f);
        Assert.Equal(2, ColorSwitch.curColor);
        Assert.Equal(0.5f, target.transform.localPosition.x, 4);

        // Destroying the switch takes its handler off; the target's stays.
        Object.Destroy(switcher.gameObject);
        // Sending true restarts only the target: 0.5 + 2 × 0.25 = 1.
        UnsafeMsgCenter.Instance.RunListener("Msg_EnableTargetMove", true);
        Play(1, 0.25f);
        Assert.Equal(1f, target.transform.localPosition.x, 4);
    }

    [Fact]
    public void SurfaceWalksToTheWaypointAndReportsOnce()
    {
        GameShare.moveSpeed = -2;
        var surface = new GameObject().AddComponent<TargetSurface>();
        var area = new GameObject();
        area.transform.localPosition = new Vector3(0, 0, 1);
        var waypoint = new GameObject();
        waypoint.transform.parent = area.transform;
        waypoint.transform.localPosition = new Vector3(0, 0, 1);
        int reached = 0;
        surface.OnReached += s => reached++;

        surface.SetBeginPos(new Vector3(0, 0, -0.5f));
        surface.MoveTo(waypoint.transform);
        // One 0.25 s frame takes z from -0.5 to 0, a pace of 2 units a second.
        Play(1, 0.25f);
        surface.PauseMove();
        Play(2, 0.25f);
        Assert.Equal(0f, surface.transform.position.z, 4);
        surface.ResumeMove();
        // Four frames could cover 2 units, yet z is expected to rest at 1.5 with OnReached fired
        // only once.
        Play(4, 0.25f);
        Assert.Equal(1.5f, surface.transform.position.z, 4);
        Assert.Equal(1, reached);
    }

    [Fact]
    public void YegSwingsBetweenItsLimits()
    {
        GameShare.moveSpeed = 40;
        var lr = new GameObject().AddComponent<TargetYeg>();
        var fb = new GameObject().AddComponent<TargetYeg>();
        fb.CurrentYegType = TargetYeg.YegType.FB;

        // lr swings about y, and fb, set to YegType.FB, swings about x.
        Play(4, 0.5f);
        Assert.Equal(60f, lr.transform.localEulerAngles.y, 3);
        Assert.Equal(70f, fb.transform.localEulerAngles.x, 3);
        Play(6, 0.5f);
        Assert.Equal(130f, fb.transform.localEulerAngles.x, 3);
        lr.PauseMove();
        Play(1, 0.5f);
        lr.ResumeMove();
        Play(1, 0.5f);
        // localEulerAngles lie in 0–360, so 300 is -60: lr turned back at that limit, and the next
        // frame moves it 40 × 0.5 = 20° to 320.
        Assert.Equal(300f, lr.transform.localEulerAngles.y, 3);
        Play(1, 0.5f);
        Assert.Equal(320f, lr.transform.localEulerAngles.y, 3);
    }

    [Fact]
    public void WindShowsTheConfigWhenItHasAText()
    {
        SingleGameConfig.GetInstance().Wind = 3.14f;
        SingleGameConfig.GetInstance().WindDir = 0;
        var wind = new GameObject().AddComponent<Wind>();
        wind.wind = new GameObject();
        wind.num = new GameObject().AddComponent<Text>();

        Play(1, 0.1f);
        // One frame shows the 3.14 wind with one decimal, and WindDir 0 turns the arrow to 180°
        // about z, while 1 turns it to 0°.
        Assert.Equal("3.1", wind.num.text);
        Assert.Equal(180f, wind.wind.transform.localEulerAngles.z);
        SingleGameConfig.GetInstance().WindDir = 1;
        wind.FreshWind();
        Assert.Equal(0f, wind.wind.transform.localEulerAngles.z);
        // Without a Text, FreshWind leaves the arrow alone, so WindDir 0 no longer turns it to
        // 180°.
        wind.num = null;
        SingleGameConfig.GetInstance().WindDir = 0;
        wind.FreshWind();
        Assert.Equal(0f, wind.wind.transform.localEulerAngles.z);
    }
}
