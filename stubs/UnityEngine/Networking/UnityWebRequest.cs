// Stand-in for Unity's UnityWebRequest: a real HTTP GET made with .NET's HttpClient.
// isError is true for a request that got no answer (refused, timed out); responseCode is the status of one that did.
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;

namespace UnityEngine.Networking;

public class UnityWebRequest : IDisposable
{
    private static readonly HttpClient client = new HttpClient();
    private readonly CancellationTokenSource cancel = new CancellationTokenSource();
    private string url;
    internal byte[] data;

    public int timeout;
    public bool isError;
    public long responseCode;
    public string error;

    public static UnityWebRequest GetTexture(string uri, bool nonReadable) => new UnityWebRequest { url = uri };

    public AsyncOperation Send()
    {
        if (timeout > 0) cancel.CancelAfter(TimeSpan.FromSeconds(timeout));
        return new AsyncOperation(Get());
    }

    private async Task Get()
    {
        try
        {
            using (var response = await client.GetAsync(url, cancel.Token))
            {
                responseCode = (long)response.StatusCode;
                data = await response.Content.ReadAsByteArrayAsync(cancel.Token);
            }
        }
        catch (Exception e)
        {
            isError = true;
            error = e.Message;
        }
    }

    public void Abort() => cancel.Cancel();

    public void Dispose() => cancel.Dispose();
}
