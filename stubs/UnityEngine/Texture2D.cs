// Stand-in for Unity's Texture2D: an image made from PNG bytes, of which it reads the size from the header.
using System;
using System.Buffers.Binary;

namespace UnityEngine;

public class Texture2D : Object
{
    public int width;
    public int height;
    public TextureWrapMode wrapMode;

    internal Texture2D(byte[] png)
    {
        width = BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(16));
        height = BinaryPrimitives.ReadInt32BigEndian(png.AsSpan(20));
    }

    // Unity uploads the pixels to the GPU here; the stand-in has no GPU.
    public void Apply()
    {
    }
}
