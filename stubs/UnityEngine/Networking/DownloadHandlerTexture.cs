// Stand-in for Unity's DownloadHandlerTexture: the texture made from a request's downloaded bytes.
namespace UnityEngine.Networking;

public class DownloadHandlerTexture
{
    public static Texture2D GetContent(UnityWebRequest www) => new Texture2D(www.data);
}
