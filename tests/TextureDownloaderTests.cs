/*
 * Runs TextureDownloader against a local HttpListener served on a background task, and reads the
 * console log to tell when a request has finished. Zero-time frames are played while waiting so no
 * game timer runs. Timed frames then check the callback count, the texture size and the retry
 * timing.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

public class TextureDownloaderTests : SceneTest
{
    readonly StringWriter log = new StringWriter();
    readonly string url;
    /// <summary>
    /// Incremented on the server's task, hence Interlocked.
    /// </summary>
    int requests;
    readonly TextureDownloader downloader;
    int calls;

    // Serves a 3 x 2 PNG at /ok.png and answers 404 to the rest, from 127.0.0.1 at a free port.
    public TextureDownloaderTests()
    {
        var png = Convert.FromBase64String("iVBORw0KGgoAAAANSUhEUgAAAAMAAAACCAIAAAASFvFNAAAAEElEQVR4nGP4z8AAQQxwFgBB0gX7h/C5SAAAAABJRU5ErkJggg==");
        // Port 0 makes the OS pick a free port, and the probe is stopped so that HttpListener can
        // take it.
        var probe = new TcpListener(IPAddress.Loopback, 0);
        probe.Start();
        url = "http://127.0.0.1:" + ((IPEndPoint)probe.LocalEndpoint).Port + "/";
        probe.Stop();
        var listener = new HttpListener();
        listener.Prefixes.Add(url);
        listener.Start();
        Task.Run(async () =>
        {
            while (true)
            {
                var context = await listener.GetContextAsync();
                Interlocked.Increment(ref requests);
                context.Response.StatusCode = context.Request.Url.AbsolutePath == "/ok.png" ? 200 : 404;
                if (context.Response.StatusCode == 200) await context.Response.OutputStream.WriteAsync(png);
                context.Response.Close();
            }
        });
        // The console output is captured here so WaitFor can search it.
        Console.SetOut(log);
        downloader = new GameObject().AddComponent<TextureDownloader>();
    }

    // Plays frames of no game time until the server has answered and the downloader has logged it.
    void WaitFor(string logged, int times)
    {
        // Splitting on the text gives one more part than it has matches, so this loops until it
        // has appeared the given number of times, giving up after 1000 rounds of 10 ms.
        for (int i = 0; i < 1000 && log.ToString().Split(logged).Length <= times; i++)
        {
            SceneManager.PlayFrame(0);
            Thread.Sleep(10);
        }
    }

    [Fact]
    public void DownloadsTheImageTheServerSends()
    {
        downloader.AttachDownloadTask(new TextureDownloadUnit("1", url + "ok.png"), d => calls++);
        WaitFor("DDDDDD_SUCCESS", 1);
        // Three more frames must not call back again.
        Play(3, 0.1f);
        Assert.Equal(1, calls);
        Assert.True(downloader.DownloadSuccess);
        Assert.False(downloader.IsDownloading);
        Assert.Equal(3, downloader.Tex.width);
        Assert.Equal(2, downloader.Tex.height);
    }

    [Fact]
    public void A404IsTriedTwiceTwoSecondsApartThenFails()
    {
        downloader.AttachDownloadTask(new TextureDownloadUnit("1", url + "missing.png"), d => calls++);
        WaitFor("DDDDDD_FAIL", 1);
        // 1.9 s after the first failure there is no retry yet, and by 2.1 s the second request is
        // made. After that fails, 2.1 s more bring no third request and only one callback.
        Play(19, 0.1f);
        Assert.Equal(1, requests);
        Play(2, 0.1f);
        WaitFor("DDDDDD_FAIL", 2);
        Assert.Equal(2, requests);
        Play(21, 0.1f);
        Assert.Equal(1, calls);
        Assert.False(downloader.DownloadSuccess);
        Assert.False(downloader.IsDownloading);
        Assert.Equal(2, requests);
    }
}
