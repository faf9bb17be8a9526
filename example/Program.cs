// The start: does the engine's part. It builds a small scene of the game's components, sets their inspector values
// as a scene load does, plays frames of 0.1 s and prints what each component did.
// Usage: dotnet run --project example [url of a PNG for the TextureDownloader]
using System;
using System.Linq;
using System.Threading;
using RALTADEX.Common.Utility;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

// The first argument, if given, replaces this default address for the TextureDownloader run after
// the frames.
string url = args.Length > 0 ? args[0] : "http://localhost:1/banner.png";

// The first scene has its SoundManager; whoever starts the level sets the targets' speed and the settings.
var played = SoundManager.GetInstance().GetComponent<AudioSource>().played;
// Nothing sets its fields, so the summary prints the values LevelInfo gives itself.
var level = ScriptableObject.CreateInstance<LevelInfo>();
// The settings and speed are set before any component is added, because AddComponent runs Awake
// and OnEnable at once and Start runs on the first PlayFrame.
SingleGameConfig.GetInstance().ColorTime = 1;
SingleGameConfig.GetInstance().WindDir = 1;
SingleGameConfig.GetInstance().Wind = 2.5f;
GameShare.moveSpeed = 3;
var lr = new GameObject("TargetLRMove").AddComponent<TargetLRMove>();
var surface = new GameObject("TargetSurface").AddComponent<TargetSurface>();
var waypoint = new GameObject("WayPoint");
waypoint.transform.localPosition = new Vector3(0, 0, 6);
int reached = 0;
surface.OnReached += s => reached++;
surface.SetBeginPos(new Vector3(0, 0, 1));
surface.MoveTo(waypoint.transform);
// Changed after TargetLRMove and TargetSurface exist and before the rotating targets are added;
// the summary labels the first two at speed 3 and the rest at 60.
GameShare.moveSpeed = 60;
var rotate = new GameObject("TargetRotate").AddComponent<TargetRotate>();
var yegLR = new GameObject("TargetYeg").AddComponent<TargetYeg>();
var yegFB = new GameObject("TargetYeg").AddComponent<TargetYeg>();
// Set after Awake and OnEnable have run but before Start, which the first frame calls.
yegFB.CurrentYegType = TargetYeg.YegType.FB;
var shezhun = new GameObject("TargetShezhun").AddComponent<TargetShezhun>();
shezhun.speed = 2;
var wind = new GameObject("Wind").AddComponent<Wind>();
// Inspector references are filled in after AddComponent but before the first frame, so Start and
// Update see them.
wind.wind = new GameObject("Arrow");
wind.num = new GameObject("Num").AddComponent<Text>();
var colors = new GameObject("ColorSwitch").AddComponent<ColorSwitch>();
colors.Red = new GameObject("Red").AddComponent<Image>();
colors.Yellow = new GameObject("Yellow").AddComponent<Image>();
colors.Blue = new GameObject("Blue").AddComponent<Image>();

// typeof(RectTransform) gives these objects RectTransforms, which the casts to RectTransform in
// the summary need.
var shop = new GameObject("EquipScrollView", typeof(RectTransform));
var shopGroup = shop.AddComponent<CanvasGroup>();
var pages = new GameObject("Root", typeof(RectTransform)).transform;
var toggles = new GameObject("Toggles").AddComponent<ShopToggleGroup>();
toggles.toggles = new Toggle[3];
for (int i = 0; i < 3; i++)
{
    new GameObject("Page", typeof(RectTransform)).transform.parent = pages;
    toggles.toggles[i] = new GameObject("Toggle").AddComponent<Toggle>();
}
var leftBtn = new GameObject("LeftBtn");
var rightBtn = new GameObject("RightBtn");
leftBtn.SetActive(false);
// Added only after its pages, toggles and buttons exist. SetField then fills its private fields by
// name; a name the class lacks makes GetField return null and SetValue throw.
var view = shop.AddComponent<EquipScrollView>();
SceneManager.SetField(view, "root", pages);
SceneManager.SetField(view, "toggleGroup", toggles);
SceneManager.SetField(view, "LeftBtn", leftBtn);
SceneManager.SetField(view, "RightBtn", rightBtn);

var panel = new GameObject("FlyThroughAnim", typeof(RectTransform));
// Kept inactive so AddComponent does not wake FlyThroughAnim. SendMessage then calls its Reset,
// and SetActive(true) runs Awake and OnEnable only after the three items are children.
panel.SetActive(false);
for (int i = 0; i < 3; i++)
{
    new GameObject("Item", typeof(RectTransform)).transform.parent = panel.transform;
}
panel.AddComponent<FlyThroughAnim>();
panel.SendMessage("Reset");
panel.SetActive(true);
var button = new GameObject("Button").AddComponent<Button>();
button.gameObject.AddComponent<ButtonSound>();

string colorLog = "", flyLog = "", shezhunLog = "";
// 50 frames of 0.1 s advance the game clock by 5 s.
for (int frame = 1; frame <= 50; frame++)
{
    SceneManager.PlayFrame(0.1f);
    // Appends the colour only when it differs from the end of the log, so the log lists each
    // change.
    if (!colorLog.EndsWith(ColorSwitch.curColor.ToString())) colorLog += ColorSwitch.curColor;
    // Every fifth frame, so every 0.5 s, item 0's x rounded to a whole number.
    if (frame % 5 == 0) flyLog += " " + ((RectTransform)panel.transform.GetChild(0)).anchoredPosition.x.ToString("F0");
    // Read at 1 s and 2 s, before the message of the same frame is sent.
    if (frame == 10 || frame == 20) shezhunLog += " " + shezhun.transform.localPosition;
    // Sends false at 1 s and true at 2 s.
    if (frame == 10 || frame == 20) UnsafeMsgCenter.Instance.RunListener("Msg_EnableTargetMove", frame == 20);
    if (frame == 20) button.onClick.Invoke();
    // A drag from x 500 to 420, 80 pixels leftward, at 3 s.
    if (frame == 30) view.OnBeginDrag(new PointerEventData { position = new Vector2(500, 0) });
    if (frame == 30) view.OnDrag(new PointerEventData { position = new Vector2(420, 0) });
    if (frame == 40) view.OnClickRight();
}

Console.WriteLine("LevelInfo: level " + level.levelId + ", " + level.hitChance + " arrows, target " + level.TargetType + " at " + level.TargetDistance + ", speed " + level.targetMoveSpeed);
Console.WriteLine("After 5 s at speed 3, TargetLRMove (turning back at x 4.1) is at " + lr.transform.localPosition + "; TargetSurface, sent from (0, 0, 1) to " + waypoint.transform.position + ", at " + surface.transform.position + ", OnReached called " + reached + " time(s)");
Console.WriteLine("After 5 s at speed 60, TargetRotate is at y " + rotate.transform.localEulerAngles.y + "; TargetYeg LR (60 to 300) at y " + yegLR.transform.localEulerAngles.y + ", FB (30 to 150) at x " + yegFB.transform.localEulerAngles.x);
Console.WriteLine("TargetShezhun at 2/s, paused by Msg_EnableTargetMove from 1 s to 2 s:" + shezhunLog + ", now " + shezhun.transform.localPosition);
Console.WriteLine("Wind: text " + wind.num.text + ", arrow at z " + wind.wind.transform.localEulerAngles.z);
Console.WriteLine("ColorSwitch: colours " + colorLog + "; alpha red " + colors.Red.color.a + ", yellow " + colors.Yellow.color.a + ", blue " + colors.Blue.color.a);
// FindIndex gives -1 when no toggle is on.
Console.WriteLine("EquipScrollView: alpha " + shopGroup.alpha + "; after a drag left and OnClickRight, pages at x" + string.Concat(Enumerable.Range(0, 3).Select(i => " " + ((RectTransform)pages.GetChild(i)).anchoredPosition.x)) + ", toggle " + Array.FindIndex(toggles.toggles, t => t.isOn) + " on, LeftBtn " + leftBtn.activeSelf + ", RightBtn " + rightBtn.activeSelf);
Console.WriteLine("FlyThroughAnim: item 0 at x every 0.5 s:" + flyLog);
Console.WriteLine("SoundManager played: " + string.Join(", ", played.Select(p => p.clip.name)) + " (the tap is the button's click)");

var downloader = new GameObject("TextureDownloader").AddComponent<TextureDownloader>();
downloader.AttachDownloadTask(new TextureDownloadUnit("banner", url), d => Console.WriteLine("TextureDownloader: " + url + (d.DownloadSuccess ? " gave a " + d.Tex.width + " x " + d.Tex.height + " image" : " failed twice")));
// Plays up to 3000 frames and sleeps 10 ms each, so the HTTP request has real time to finish. It
// stops once IsDownloading turns false.
for (int i = 0; i < 3000 && downloader.IsDownloading; i++)
{
    SceneManager.PlayFrame(0.1f);
    Thread.Sleep(10);
}
