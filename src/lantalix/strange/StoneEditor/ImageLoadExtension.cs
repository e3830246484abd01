/*
 * Loads a url's image into a UI image or raw image through a coroutine running on that component.
 * Load downloads the file into dir when it is missing or reload is set, reads the saved file,
 * builds a texture and passes it to a show callback chosen by the caller. The public methods
 * differ mainly in what show sets: a sprite or a raw texture. Sizing and the done callback come
 * after show.
 */
using System;
using System.Collections;
using System.IO;
using com.fenmelix.component;
using com.fenmelix.util;
using UnityEngine;
using UnityEngine.Networking;

namespace lantalix.strange.StoneEditor
{
    /// <summary>
    /// Shows the image of a url, keeping its file in a folder to read it from there next time; done
    /// runs once it is shown. A width and height above 0 size the image.
    /// </summary>
    public static class ImageLoadExtension
    {
        public static void LoadAndSave(this UIImage img, string url, string dir, int width, int height, bool reload, bool nativeSize, Action done)
        {
            img.StartCoroutine(Load(img.transform, url, dir, reload, nativeSize, width, height, tex =>
            {
                // The sprite spans the whole texture, with its pivot at the center.
                img.Image.sprite = Sprite.Create(tex, new Rect(0f, 0f, tex.width, tex.height), new Vector2(0.5f, 0.5f));
            }, done));
        }

        public static void LoadAndSave(this UIRawImage img, string url, string dir)
        {
            // Width and height of 0 keep the current size, angle 0 clears any rotation, a saved
            // file is used when present, and nothing runs afterward.
            LoadAndSave2(img, url, dir, 0, 0, 0, false, null);
        }

        public static void LoadAndSave2(this UIRawImage img, string url, string dir, int width, int height, int angle, bool reload, Action done)
        {
            img.transform.localEulerAngles = new Vector3(0f, 0f, angle);
            img.StartCoroutine(Load(img.transform, url, dir, reload, false, width, height, tex => img.RawImage.texture = tex, done));
        }

        private static IEnumerator Load(Transform t, string url, string dir, bool reload, bool nativeSize, int width, int height, Action<Texture2D> show, Action done)
        {
            // The file name comes from Util.GetFileNamePrefix(url), so two urls with the same
            // prefix share one saved file.
            string path = dir + Util.GetFileNamePrefix(url);
            // An empty url never downloads, but it can still show a file saved earlier. A failed
            // download saves nothing, so an older saved copy, if there is one, is shown instead.
            if (!string.IsNullOrEmpty(url) && (reload || !File.Exists(path)))
            {
                using (UnityWebRequest request = UnityWebRequest.Get(url))
                {
                    yield return request.SendWebRequest();
                    if (!request.isNetworkError && !request.isHttpError)
                    {
                        FileUtil.SaveFile(path, request.downloadHandler.data);
                    }
                }
            }
            if (!File.Exists(path))
            {
                Debug.LogError("no image: " + url);
                yield break;
            }
            Texture2D tex = new Texture2D(2, 2);
            tex.LoadImage(File.ReadAllBytes(path));
            show(tex);
            // nativeSize takes precedence over width and height. With nativeSize false, 200 by 0
            // keeps the current size, because both values must be above 0. The transform must be a
            // RectTransform for the cast to succeed.
            if (nativeSize || (width > 0 && height > 0))
            {
                ((RectTransform)t).sizeDelta = nativeSize ? new Vector2(tex.width, tex.height) : new Vector2(width, height);
            }
            // The early yield break above means done never runs when no file could be found.
            if (done != null)
            {
                done();
            }
        }
    }
}
