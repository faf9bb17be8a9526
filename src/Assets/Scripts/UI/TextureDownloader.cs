/*
 * Downloads one texture per attached task, retrying after failures, and reports the outcome
 * through a callback. AttachDownloadTask stores the unit and callback and resets state.
 * StartDownload counts attempts and launches the Download coroutine. Download either stores the
 * texture and calls back, or schedules StartDownload again two seconds later. Once attempts run
 * out, the callback fires with DownloadSuccess still false.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.Networking;
using System;

public class TextureDownloadUnit
{
    public string id;
    public string path;

    public TextureDownloadUnit(string i, string p)
    {
        id = i;
        path = p;
    }
}

public class TextureDownloader : MonoBehaviour
{
    private bool isDownloading;
    private bool downloadSuccess;
    private Texture2D tex;
    private TextureDownloadUnit downloadingUnit;

    private Action<TextureDownloader> CompleteCallBack;

    private UnityWebRequest request;
    private int retryCount;
    /// <summary>
    /// Number of attempts allowed per task; StartDownload ends the task once retryCount goes above
    /// it.
    /// </summary>
    private int retryLimite = 2;

    #region Property

    public bool IsDownloading
    {
        get
        {
            return isDownloading;
        }
    }

    public bool DownloadSuccess
    {
        get
        {
            return downloadSuccess;
        }
    }

    public Texture2D Tex
    {
        get
        {
            return tex;
        }
    }

    public TextureDownloadUnit DownloadingUnit
    {
        get
        {
            return downloadingUnit;
        }
    }
    #endregion

    void Start()
    {

    }

    void Update()
    {

    }

    public void AttachDownloadTask(TextureDownloadUnit unit, Action<TextureDownloader> callBack)
    {
        Debug.Log("DDDDDD_DownloadPath----" + unit.path);
        downloadingUnit = unit;
        CompleteCallBack = callBack;
        // Resetting here gives each new task the full attempt budget.
        retryCount = 0;
        downloadSuccess = false;
        StartDownload();
    }

    void StartDownload()
    {
        // The count rises before the check, so with a limit of 2, calls 1 and 2 start downloads
        // and call 3 fires the callback as a failure.
        retryCount++;
        if (retryCount > retryLimite)
        {
            isDownloading = false;
            if (CompleteCallBack != null)
            {
                CompleteCallBack(this);
            }
            return;
        }

        isDownloading = true;

        StartCoroutine(Download());
    }

    IEnumerator Download()
    {
        request = UnityWebRequest.GetTexture(downloadingUnit.path, false);
        // Timeout is in seconds.
        request.timeout = 30;
        yield return request.Send();

        if (request.isError || request.responseCode != 200)
        {
            Debug.Log("DDDDDD_FAIL----" + downloadingUnit.path);
            Debug.Log("DDDDDD_ERROR----" + request.error + "---code----" + request.responseCode);
            // Invoke by method name delays the retry by 2 seconds; isDownloading stays true during
            // the wait.
            Invoke("StartDownload", 2);
        }
        else
        {
            tex = DownloadHandlerTexture.GetContent(request);
            tex.wrapMode = TextureWrapMode.Clamp;
            tex.Apply();
            Debug.Log("DDDDDD_SUCCESS----" + downloadingUnit.path);
            downloadSuccess = true;
            isDownloading = false;

            if (CompleteCallBack != null)
            {
                CompleteCallBack(this);
            }
        }

        // Reached on both branches, after the texture has been read.
        request.Abort();
        request.Dispose();
    }
}
