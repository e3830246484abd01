/*
 * Switches the house editor between a plan camera, a 3D camera and a first-person rig by turning
 * on one of them and recording the chosen mode on DrawHouseMgr. It also renders the plan camera
 * into a JPG image. When the 3D or first-person view is chosen, the 3D camera's target or the rig
 * is moved to the room center that HouseMgr reports. CaptureTexture is a coroutine and has to be
 * started with StartCoroutine.
 */
using com.fenmelix.ex;
using com.fenmelix.util;
using System.Collections;
using UnityEngine;

namespace lantalix.strange.diy
{
    public class CameraMgr : MonoSingleton<CameraMgr>
    {
        public Camera Camera2D;
        public Camera CameraFps;
        public GameObject FpsGo;
        public Camera Camera3D;
        public Transform Camera3dTarget;
        private void Start()
        {
            // The first-person rig starts hidden; only ChangeView with Fps shows it.
            FpsGo.SetActive(false);
        }

        public void InitFps(Vector3 p)
        {
            // A zero vector is taken as no position. Only x and z are applied, so the rig keeps
            // its local height.
            if (p == Vector3.zero) return;
            FpsGo.transform.localPosition = new Vector3(p.x, FpsGo.transform.localPosition.y, p.z);
        }

        public void OnEnable()
        {
        }

        public void OnDisable()
        {
        }

        public void ChangeView(ViewMode v)
        {
            // The mode is recorded before switching, even for a value that matches no case and
            // leaves the cameras unchanged.
            DrawHouseMgr.Instance.mViewEN = v;
            switch (v)
            {
                case ViewMode.D2:
                    Change2D2();
                    break;
                case ViewMode.D3:
                    Change2D3();
                    break;
                case ViewMode.Fps:
                    Change2Fps();
                    break;
                default:
                    break;
            }
        }

        public IEnumerator CaptureTexture(Rect mRect, string fileName, System.Action<byte[]> callback)
        {
            // The target is a fixed 2048 by 1536 with a 32-bit depth buffer, the same size that is
            // read back below.
            var mRender = new RenderTexture(2048, 1536, 32);
            mRender.filterMode = FilterMode.Bilinear;
            mRender.anisoLevel = 16;
            Camera2D.targetTexture = mRender;
            Camera2D.Render();
            // The target texture stays attached during the wait, so the plan camera keeps
            // rendering into it rather than to the screen.
            yield return new WaitForSeconds(0.1f);
            // ReadPixels copies from the active render texture, so it must be set before the read.
            RenderTexture.active = mRender;
            var mTex = new Texture2D(2048, 1536, TextureFormat.RGB24, false);
            mTex.ReadPixels(new Rect(0, 0, 2048, 1536), 0, 0);
            mTex.Apply();
            // The file name gets a .jpg extension and is placed in the directory Util.GetDirectory
            // returns for these two keys.
            var fileFullPath = Util.GetDirectory("SaveHouseDirectory", "Texture") + fileName + ".jpg";
            Debug.Log("save house director...");
            fileFullPath.SaveFile(mTex.EncodeToJPG());
            callback(mTex.EncodeToJPG());

            // Detaching the target texture returns the plan camera to on-screen rendering; the
            // render texture and the read texture are then released, as each capture makes new ones.
            Camera2D.targetTexture = null;
            RenderTexture.active = null;
            mRender.Release();
            Destroy(mRender);
            Destroy(mTex);
        }
        void Change2D2()
        {
            Camera3D.gameObject.SetActive(false);
            Camera2D.gameObject.SetActive(true);
            FpsGo.SetActive(false);
        }

        void Change2D3()
        {
            Camera2D.gameObject.SetActive(false);
            FpsGo.SetActive(false);
            Camera3D.gameObject.SetActive(true);
            Camera3dTarget.localPosition = HouseMgr.Instance.GetRoomsCenter();
        }

        void Change2Fps()
        {
            Camera2D.gameObject.SetActive(false);
            Camera3D.gameObject.SetActive(false);
            FpsGo.SetActive(true);
            Vector3 temp = HouseMgr.Instance.GetRoomsCenter();
            temp.y = FpsGo.transform.position.y;
            FpsGo.transform.position = temp;
        }
    }
}
