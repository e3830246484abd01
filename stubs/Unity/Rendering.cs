// Stand-in for the Unity renderer: cameras, textures, sprites, meshes, materials and colliders keep their data, pixels stay blank.
using System;
using System.Buffers.Binary;
using System.IO;
using System.Linq;
using System.IO.Compression;
using System.Text;

namespace UnityEngine;

public enum TextureFormat
{
    RGB24 = 3,
    RGBA32 = 4,
    BGRA32 = 14
}

public enum FilterMode
{
    Bilinear
}

public partial class Texture : Object
{
    public int width { get; internal set; }

    public int height { get; internal set; }

    public FilterMode filterMode { get; set; } = FilterMode.Bilinear;

    public int anisoLevel { get; set; } = 1;
}

public partial class Texture2D : Texture
{
    public Texture2D(int width, int height) : this(width, height, TextureFormat.RGBA32, true)
    {
    }

    /// <summary>
    /// The texture format and mipChain arguments are ignored in this stub, while Unity keeps them
    /// as the texture's format and mip count.
    /// </summary>
    public Texture2D(int width, int height, TextureFormat textureFormat, bool mipChain)
    {
        this.width = width;
        this.height = height;
    }

    // The renderer draws nothing, so there are no pixels to read or upload.
    public void ReadPixels(Rect source, int destX, int destY)
    {
    }

    public void Apply()
    {
    }

    /// <summary>
    /// Always an all-black image of the texture's size in this stub, whatever was loaded, whereas
    /// Unity encodes the texture's own pixels.
    /// </summary>
    public byte[] EncodeToPNG() => BlankImage.Png(width, height);

    public byte[] EncodeToJPG() => BlankImage.Jpeg(width, height);

    // Takes the size from PNG or JPEG bytes; false for anything else.
    public bool LoadImage(byte[] data)
    {
        if (!BlankImage.TryReadSize(data, out int w, out int h))
        {
            return false;
        }
        width = w;
        height = h;
        return true;
    }
}

public partial class RenderTexture : Texture
{
    /// <summary>
    /// The depth argument is ignored in this stub, unlike Unity, which keeps it as the depth
    /// buffer's bit count.
    /// </summary>
    public RenderTexture(int width, int height, int depth)
    {
        this.width = width;
        this.height = height;
    }

    public static RenderTexture active { get; set; }

    // No GPU memory is held.
    public void Release()
    {
    }
}

public partial class Sprite : Object
{
    public static Sprite Create(Texture2D texture, Rect rect, Vector2 pivot)
    {
        // The rect and pivot are ignored and the sprite keeps no texture in this stub, while
        // Unity's sprite holds all three.
        return new Sprite { name = texture == null ? "" : texture.name };
    }
}

public partial class Camera : Behaviour
{
    public RenderTexture targetTexture { get; set; }

    public float orthographicSize { get; set; } = 5f;

    // The first enabled camera tagged "MainCamera" in the live world.
    public static Camera main
    {
        get
        {
            foreach (GameObject go in StubLoop.objects)
            {
                Camera c = go.GetComponent<Camera>();
                if (c != null && c.enabled && go.activeInHierarchy && go.tag == "MainCamera")
                {
                    return c;
                }
            }
            return null;
        }
    }

    // The renderer stand-in draws nothing.
    public void Render()
    {
    }
}

public partial class Mesh : Object
{
    public Vector3[] vertices { get; set; } = new Vector3[0];

    public int[] triangles { get; set; } = new int[0];

    public Vector2[] uv { get; set; } = new Vector2[0];

    // Normals and bounds are renderer data, which the stand-in does not keep.
    public void RecalculateNormals()
    {
    }

    public void RecalculateBounds()
    {
    }
}

public partial class MeshFilter : Component
{
    public Mesh mesh { get; set; }
}

public partial class Renderer : Component
{
    public Material material { get; set; }
}

public partial class MeshRenderer : Renderer
{
}

public partial class Shader : Object
{
    public static Shader Find(string name)
    {
        // Always a new Shader with that name in this stub, unlike Unity, which gives null for a
        // shader it cannot find.
        return new Shader { name = name };
    }
}

public partial class Material : Object
{
    /// <summary>
    /// The shader argument is ignored in this stub, whereas Unity's material keeps it as its
    /// shader.
    /// </summary>
    public Material(Shader shader)
    {
    }

    public Color color { get; set; } = Color.white;

}

public partial class Collider : Component
{
}

public partial class MeshCollider : Collider
{
    public Mesh sharedMesh { get; set; }
}

public partial class Canvas : Behaviour, INeedsRect
{
}

public partial class CanvasGroup : Behaviour
{
    private float alphaValue = 1f;

    public float alpha { get => alphaValue; set => alphaValue = Mathf.Clamp01(value); }
}

// Encoded bytes of an all-black image of a given size.
internal static class BlankImage
{
    internal static byte[] Png(int width, int height)
    {
        MemoryStream png = new MemoryStream();
        png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 });
        byte[] header = new byte[13];
        BinaryPrimitives.WriteInt32BigEndian(header, width);
        BinaryPrimitives.WriteInt32BigEndian(header.AsSpan(4), height);
        header[8] = 8;
        header[9] = 2;
        Chunk(png, "IHDR", header);
        MemoryStream pixels = new MemoryStream();
        using (ZLibStream z = new ZLibStream(pixels, CompressionLevel.Optimal, true))
        {
            byte[] row = new byte[1 + width * 3];
            for (int y = 0; y < height; y++)
            {
                z.Write(row);
            }
        }
        Chunk(png, "IDAT", pixels.ToArray());
        Chunk(png, "IEND", new byte[0]);
        return png.ToArray();
    }

    private static void Chunk(Stream s, string type, byte[] body)
    {
        byte[] chunk = new byte[body.Length + 12];
        BinaryPrimitives.WriteInt32BigEndian(chunk, body.Length);
        Encoding.ASCII.GetBytes(type, 0, 4, chunk, 4);
        body.CopyTo(chunk, 8);
        uint crc = 0xFFFFFFFF;
        for (int i = 4; i < chunk.Length - 4; i++)
        {
            crc ^= chunk[i];
            for (int k = 0; k < 8; k++)
            {
                crc = (crc & 1) != 0 ? 0xEDB88320 ^ (crc >> 1) : crc >> 1;
            }
        }
        BinaryPrimitives.WriteUInt32BigEndian(chunk.AsSpan(chunk.Length - 4), ~crc);
        s.Write(chunk);
    }

    // Baseline greyscale JPEG with quantizer 1 and two tiny Huffman tables: the first block's DC
    // is -1024 (black, coded "10" + 11 bits), every later block repeats it ("0"), and each block's
    // AC terms end at once ("0").
    internal static byte[] Jpeg(int width, int height)
    {
        MemoryStream jpg = new MemoryStream();
        jpg.Write(new byte[] { 0xFF, 0xD8, 0xFF, 0xDB, 0, 67, 0 });
        jpg.Write(Enumerable.Repeat((byte)1, 64).ToArray());
        jpg.Write(new byte[] { 0xFF, 0xC0, 0, 11, 8, (byte)(height >> 8), (byte)height, (byte)(width >> 8), (byte)width, 1, 1, 0x11, 0 });
        byte[] tables = new byte[41];
        tables[0] = 0xFF;
        tables[1] = 0xC4;
        tables[3] = 39;
        tables[5] = tables[6] = 1;
        tables[22] = 0x0B;
        tables[23] = 0x10;
        tables[24] = 1;
        jpg.Write(tables);
        jpg.Write(new byte[] { 0xFF, 0xDA, 0, 8, 1, 1, 0x00, 0, 63, 0 });
        int blocks = ((width + 7) / 8) * ((height + 7) / 8);
        byte[] data = new byte[(14 + (blocks - 1) * 2 + 7) / 8];
        data[0] = 0x9F;
        data[1] = 0xF8;
        if (data.Length * 8 > 14 + (blocks - 1) * 2)
        {
            data[data.Length - 1] |= (byte)((1 << (data.Length * 8 - 14 - (blocks - 1) * 2)) - 1);
        }
        jpg.Write(data);
        jpg.Write(new byte[] { 0xFF, 0xD9 });
        return jpg.ToArray();
    }

    // Width and height from PNG or JPEG bytes.
    internal static bool TryReadSize(byte[] data, out int width, out int height)
    {
        width = height = 0;
        if (data != null && data.Length > 24 && data[0] == 137 && data[1] == 80 && data[2] == 78 && data[3] == 71)
        {
            width = BinaryPrimitives.ReadInt32BigEndian(data.AsSpan(16));
            height = BinaryPrimitives.ReadInt32BigEndian(data.AsSpan(20));
            return true;
        }
        for (int p = 2; data != null && data.Length > 24 && data[0] == 0xFF && data[1] == 0xD8 && p + 9 < data.Length && data[p] == 0xFF; p += 2 + BinaryPrimitives.ReadUInt16BigEndian(data.AsSpan(p + 2)))
        {
            int marker = data[p + 1];
            if (marker >= 0xC0 && marker <= 0xCF && marker != 0xC4 && marker != 0xC8 && marker != 0xCC)
            {
                height = BinaryPrimitives.ReadUInt16BigEndian(data.AsSpan(p + 5));
                width = BinaryPrimitives.ReadUInt16BigEndian(data.AsSpan(p + 7));
                return true;
            }
        }
        return false;
    }
}
