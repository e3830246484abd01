// Part of the stand-in for the app's back-end server: the files it serves under /files/.
using System;
using System.Collections.Concurrent;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Text;

namespace Backend
{
    public partial class StubServer
    {
        // The bytes of each uploaded file, under its path below /files/.
        public readonly ConcurrentDictionary<string, byte[]> Uploaded = new ConcurrentDictionary<string, byte[]>();

        private void ServeFile(HttpListenerContext ctx, string rel)
        {
            if (rel.Length == 0 || rel.StartsWith("missing/"))
            {
                Log("GET /files/" + rel + " -> 404");
                Reply(ctx, 404, Fail(404, "no such file: " + rel));
                return;
            }
            string ext = Path.GetExtension(rel).ToLowerInvariant();
            byte[] bytes;
            // A path that was never uploaded still gets 200 with made-up content: a flat grey 8×8
            // PNG for image extensions, otherwise the path repeated on eight lines. Only an empty
            // path or one under missing/ gives 404.
            if (!Uploaded.TryGetValue(rel, out bytes))
            {
                if (ext == ".png" || ext == ".jpg" || ext == ".jpeg")
                {
                    bytes = BlankPng(8, 8, (byte)(Hash(rel) & 0xff));
                }
                else
                {
                    StringBuilder text = new StringBuilder();
                    for (int i = 0; i < 8; i++)
                    {
                        text.Append(rel).Append('\n');
                    }
                    bytes = Encoding.UTF8.GetBytes(text.ToString());
                }
            }
            ctx.Response.StatusCode = 200;
            ctx.Response.ContentType = bytes.Length > 0 && bytes[0] == 137 ? "image/png" : "application/octet-stream";
            ctx.Response.ContentLength64 = bytes.Length;
            ctx.Response.OutputStream.Write(bytes, 0, bytes.Length);
            ctx.Response.Close();
        }

        private static uint Hash(string s)
        {
            uint h = 2166136261;
            foreach (char c in s)
            {
                h = (h ^ c) * 16777619;
            }
            return h;
        }

        private static byte[] BlankPng(int w, int h, byte grey)
        {
            MemoryStream pixels = new MemoryStream();
            using (ZLibStream z = new ZLibStream(pixels, CompressionLevel.Optimal, true))
            {
                byte[] row = new byte[1 + w * 3];
                for (int x = 1; x < row.Length; x++) row[x] = grey;
                for (int y = 0; y < h; y++) z.Write(row, 0, row.Length);
            }
            MemoryStream png = new MemoryStream();
            png.Write(new byte[] { 137, 80, 78, 71, 13, 10, 26, 10 }, 0, 8);
            byte[] head = new byte[13];
            BigEndian(head, 0, (uint)w);
            BigEndian(head, 4, (uint)h);
            head[8] = 8;
            head[9] = 2;
            Chunk(png, "IHDR", head);
            Chunk(png, "IDAT", pixels.ToArray());
            Chunk(png, "IEND", new byte[0]);
            return png.ToArray();
        }

        private static void Chunk(MemoryStream png, string type, byte[] data)
        {
            byte[] chunk = new byte[12 + data.Length];
            BigEndian(chunk, 0, (uint)data.Length);
            Encoding.ASCII.GetBytes(type, 0, 4, chunk, 4);
            Array.Copy(data, 0, chunk, 8, data.Length);
            uint crc = 0xffffffff;
            for (int i = 4; i < 8 + data.Length; i++)
            {
                crc ^= chunk[i];
                for (int k = 0; k < 8; k++) crc = (crc & 1) != 0 ? (crc >> 1) ^ 0xedb88320 : crc >> 1;
            }
            BigEndian(chunk, 8 + data.Length, ~crc);
            png.Write(chunk, 0, chunk.Length);
        }

        private static void BigEndian(byte[] b, int at, uint v)
        {
            b[at] = (byte)(v >> 24);
            b[at + 1] = (byte)(v >> 16);
            b[at + 2] = (byte)(v >> 8);
            b[at + 3] = (byte)v;
        }
    }
}
