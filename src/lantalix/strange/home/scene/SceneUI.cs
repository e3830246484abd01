/*
 * Describes the scene screens for BaseUI, each carrying the scene or picture it shows: the preview
 * at priority Three, the 3D home and fast-render home at Ten, and the loading screen at Eleven.
 */
using com.fenmelix.dm;
using com.fenmelix.UI;

namespace lantalix.strange.home.scene
{
    public class ScenePreviewViewUI : BaseUI
    {
        public ScenePreviewViewUI(TScene scene) : base(UIType.ScenePreviewView, UIPriority.Three, scene) { }
    }

    // The 3D screens open over the home screens, which are hidden until they close.
    public class SceneLoadingViewUI : BaseUI
    {
        public SceneLoadingViewUI(TScene scene) : base(UIType.SceneLoadingView, UIPriority.Eleven, scene) { }
    }

    public class Scene3dHomeViewUI : BaseUI
    {
        public Scene3dHomeViewUI(TScene scene) : base(UIType.Scene3dHomeView, UIPriority.Ten, scene) { }
    }

    public class FastRenderHomeViewUI : BaseUI
    {
        public FastRenderHomeViewUI(TFastRenderScene picture) : base(UIType.FastRenderHomeView, UIPriority.Ten, picture) { }
    }
}
