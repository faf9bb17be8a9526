/*
 * Cycles a shared color index through 1, 2 and 3 on a timer and cross-fades three UI images so
 * only the image for the current index stays visible. Update adds frame time to a counter; when
 * the counter reaches the configured interval plus 0.6 seconds, it resets the counter and calls
 * ChangeColor. ChangeColor scales the old image up and fades it out while the new image fades in
 * after a 0.3-second delay, then sends a sound message. A registered message pauses or resumes the
 * timer through EnableChange. curColor is static, so every instance shares it.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using DG.Tweening;
public class ColorSwitch : MonoBehaviour
{
    public static int curColor = 1;
    private static int lastColor = 1;
    public Image Red;
    public Image Yellow;
    public Image Blue;
    private float counter;
    private bool change = true;
    public void Awake()
    {
        UnsafeMsgCenter.Instance.Register("Msg_EnableTargetMove", EnableChange);
    }
    public void OnDestroy()
    {
        UnsafeMsgCenter.Instance.Remove("Msg_EnableTargetMove", EnableChange);
    }
    void Start()
    {
        // Starting the counter at the threshold makes the first Update switch color at once.
        counter = SingleGameConfig.GetInstance().ColorTime + 0.6f;
        RefreshColor();
    }
    void Update()
    {
        if(change)
        {
            // The extra 0.6 equals each sequence's length (0.3 + 0.3), so an image stays fully
            // shown for about ColorTime.
            if (counter >= SingleGameConfig.GetInstance().ColorTime + 0.6f)
            {
                counter = 0;
                ChangeColor();
            }
            else
                counter += Time.deltaTime;
        }
    }

    /// <summary>
    /// Index 1 shows Red, 2 shows Yellow and any other value shows Blue; scales are reset to undo a
    /// leftover 1.2 enlargement.
    /// </summary>
    public void RefreshColor()
    {
        Red.transform.localScale = Vector3.one;
        Yellow.transform.localScale = Vector3.one;
        Blue.transform.localScale = Vector3.one;
        if (curColor == 1)
        {
            Red.color = new Color(1, 1, 1, 1);
            Yellow.color = new Color(1, 1, 1, 0);
            Blue.color = new Color(1, 1, 1, 0);
        }
        else if(curColor == 2)
        {
            Red.color = new Color(1, 1, 1, 0);
            Yellow.color = new Color(1, 1, 1, 1);
            Blue.color = new Color(1, 1, 1, 0);
        }
        else
        {
            Red.color = new Color(1, 1, 1, 0);
            Yellow.color = new Color(1, 1, 1, 0);
            Blue.color = new Color(1, 1, 1, 1);
        }
    }
    public void ChangeColor()
    {
        lastColor = curColor;
        curColor++;
        // Wraps 3 to 1, giving the order 1, 2, 3, 1.
        if (curColor == 4)
            curColor = 1;
        Sequence seq1 = DOTween.Sequence();
        Sequence seq2 = DOTween.Sequence();

        if (lastColor == 1)
        {
            seq1.Append(Red.transform.DOScale(new Vector3(1.2f, 1.2f, 1.2f), 0.3f)).SetEase(Ease.OutBack);
            seq1.Append(Red.DOColor(new Color(1, 1, 1, 0), 0.3f));
            seq1.SetAutoKill(true);
        }
        else if(lastColor == 2)
        {
            seq1.Append(Yellow.transform.DOScale(new Vector3(1.2f, 1.2f, 1.2f), 0.3f)).SetEase(Ease.OutBack);
            seq1.Append(Yellow.DOColor(new Color(1, 1, 1, 0), 0.3f));
            seq1.SetAutoKill(true);
        }
        else
        {
            seq1.Append(Blue.transform.DOScale(new Vector3(1.2f, 1.2f, 1.2f), 0.3f)).SetEase(Ease.OutBack);
            seq1.Append(Blue.DOColor(new Color(1, 1, 1, 0), 0.3f));
            seq1.SetAutoKill(true);
        }

        if (curColor == 1)
        {
            // The incoming image may still be at 1.2 scale from when it last faded out.
            Red.transform.localScale = Vector3.one;
            seq2.AppendInterval(0.3f);
            seq2.Append(Red.DOColor(new Color(1, 1, 1, 1), 0.3f));
            seq2.SetAutoKill(true);
        }
        else if (curColor == 2)
        {
            Yellow.transform.localScale = Vector3.one;
            seq2.AppendInterval(0.3f);
            seq2.Append(Yellow.DOColor(new Color(1, 1, 1, 1), 0.3f));
            seq2.SetAutoKill(true);
        }
        else
        {
            Blue.transform.localScale = Vector3.one;
            seq2.AppendInterval(0.3f);
            seq2.Append(Blue.DOColor(new Color(1, 1, 1, 1), 0.3f));
            seq2.SetAutoKill(true);
        }
        seq1.Play();
        seq2.Play();
        MicData mdata = default(MicData);
        mdata.loop = false;
        mdata.path = "switch";
        UnsafeMsgCenter.Instance.RunListener("PLAY_EFFECT", mdata);
    }
    public void EnableChange(object data)
    {
        // data must be a boxed bool, or the cast throws; while paused, the counter keeps its
        // value.
        change = (bool)data;
    }
}
