// Stand-in for Unity's Resources: an asset is found by name among the files of the Resources folder
// that the build copies beside the program, and is null when no file has that name.
using System;
using System.IO;

namespace UnityEngine;

public static class Resources
{
    public static T Load<T>(string path) where T : Object, new()
    {
        var folder = Path.Combine(AppContext.BaseDirectory, "Resources");
        return Directory.GetFiles(folder, path + ".*").Length > 0 ? new T { name = path } : null;
    }
}
