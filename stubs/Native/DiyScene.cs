// Stand-in for the DIY scene file: the objects it holds and the references its inspector sets.
using System.Runtime.CompilerServices;
using lantalix.strange.diy;
using UnityEngine;
using UnityEngine.SceneManagement;

internal static class DiyScene
{
    // The scene is in the build: the app's assembly registers it with the scene manager as it loads
    // (CA2255 warns of initializers in libraries; this assembly is the app).
#pragma warning disable CA2255
    [ModuleInitializer]
    internal static void Register()
    {
        SceneManager.AddScene("Diy", Build);
    }
#pragma warning restore CA2255

    // Built inactive, then woken as a loaded scene is. The plan camera shows one plan unit a pixel.
    private static GameObject Build()
    {
        GameObject root = new GameObject("Diy");
        root.SetActive(false);
        CameraMgr cameras = root.AddComponent<CameraMgr>();
        cameras.Camera2D = Add<Camera>(root, "Camera2D");
        cameras.Camera2D.orthographic = true;
        cameras.Camera2D.orthographicSize = Screen.height / 2f;
        cameras.Camera2D.transform.position = new Vector3(Screen.width / 2f, Screen.height / 2f, -10f);
        cameras.Camera3dTarget = Add<Transform>(root, "Camera3dTarget");
        cameras.Camera3D = Add<Camera>(cameras.Camera3dTarget.gameObject, "Camera3D");
        cameras.Camera3D.transform.localPosition = new Vector3(0, 1000, -1000);
        cameras.Camera3D.transform.localEulerAngles = new Vector3(45, 0, 0);
        cameras.FpsGo = Add<Transform>(root, "Fps").gameObject;
        cameras.FpsGo.transform.position = new Vector3(0, 160, 0);
        cameras.CameraFps = Add<Camera>(cameras.FpsGo, "CameraFps");
        Add<CanvasGrid>(root, "CanvasGrid").GCamera = cameras.Camera2D;
        GameObject plan = Add<RectTransform>(root, "Plan").gameObject;
        plan.AddComponent<HouseMgr>();
        plan.AddComponent<DrawHouseMgr>();
        root.SetActive(true);
        return root;
    }

    private static T Add<T>(GameObject parent, string name) where T : Component
    {
        GameObject go = new GameObject(name);
        go.transform.SetParent(parent.transform, false);
        return go.AddComponent<T>();
    }
}
