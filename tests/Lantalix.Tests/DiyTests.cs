/*
 * Drives the plan editor through its command signals and direct pointer calls, then checks the
 * shared singleton managers. Every test opens the editor through Diy and disposes the harness when
 * done. Diy dispatches the open command and runs one frame before any assertion. Triangle draws
 * the one closed room the plan tests build on, so its snapped corners fix the centre (300, 0, 250)
 * and the drag results asserted later. Saving takes several frames, so each save is awaited with
 * RunUntil before its design is read.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using com.fenmelix.dm;
using com.fenmelix.UI;
using lantalix.strange.common;
using lantalix.strange.diy;
using lantalix.strange.home;
using lantalix.strange.model;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

namespace Lantalix.Tests
{
    public class DiyTests
    {
        /// <summary>
        /// Awake runs Init as soon as the component is added, so the handler is ready before the
        /// first drag event reaches it.
        /// </summary>
        private class PlanDrag : PDHandler
        {
            private void Awake()
            {
                Init();
            }

            /// <summary>
            /// Exposes mCurrInputPos so a test can read the snapped plan point the last drag
            /// produced.
            /// </summary>
            public Vector2 Pos
            {
                get { return mCurrInputPos; }
            }
        }

        /// <summary>
        /// The caller owns the returned harness and must dispose it; every test asserts only after
        /// the one frame run here.
        /// </summary>
        private static AppHarness Diy()
        {
            AppHarness app = new AppHarness();
            app.Get<DiyOpenSignal2Cmd>().Dispatch();
            app.RunFrames(1);
            return app;
        }

        /// <summary>
        /// Every event carries the 2D camera as its press camera, matching the plan view in which
        /// the presses are made.
        /// </summary>
        private static PointerEventData At(float x, float y)
        {
            return new PointerEventData(null) { position = new Vector2(x, y), pressEventCamera = CameraMgr.Instance.Camera2D };
        }

        // Presses at three screen points (one plan unit a pixel, rounded to 20), then on the first corner.
        private static void Triangle()
        {
            DrawHouseMgr.Instance.OnPointerDown(At(101, 99));
            DrawHouseMgr.Instance.OnPointerDown(At(503, 101));
            DrawHouseMgr.Instance.OnPointerDown(At(498, 402));
            // The last press goes to the first corner's own handler rather than the grid, and the
            // test expects this to close the room; the three grid presses snap to (100, 100),
            // (500, 100) and (500, 400).
            HouseMgr.Instance.mRooms[0].mCorners[0].GetComponent<CornerPD>().OnPointerDown(At(100, 100));
        }

        [Fact]
        public void DiyOpensANewPlanIn2DWithItsGridAndDesignsListOpens()
        {
            using (AppHarness app = Diy())
            {
                // ContainsKey gives the open view's object or null, so a non-null result means the
                // view is open.
                Assert.NotNull(UIManager.Instance.ContainsKey(UIType.DiyHomeView));
                Assert.Empty(HouseMgr.Instance.mRooms);
                Assert.Equal(ViewMode.D2, DrawHouseMgr.Instance.mViewEN);
                Assert.True(CameraMgr.Instance.Camera2D.gameObject.activeSelf && !CameraMgr.Instance.FpsGo.activeSelf);
                // The grid's lines lie on the 2D layer and show with the grid's object.
                GameObject line = GameObject.Find("Grid");
                Assert.Equal(LayerMask.NameToLayer("2D"), line.layer);
                // activeSelf is the object's own flag, so this checks that hiding the canvas
                // switches the grid line itself off, not just hides it through a parent.
                GameObject.Find("Diy/CanvasGrid").SetActive(false);
                Assert.False(line.activeSelf);
                app.Get<DesignOpenSignal2Cmd>().Dispatch(DesignsOperate.List, null);
                GameObject list = UIManager.Instance.ContainsKey(UIType.HouseDesignsView);
                // The list view holds the model's own list instance, so designs added later show
                // through without reopening the view.
                Assert.Same(DiyModel.Instance.Designs, list.GetComponent<BaseView>().UI.Data);
            }
        }

        [Fact]
        public void PressesDrawAClosedRoomAndDragsRoundOnlyIn2D()
        {
            using (AppHarness app = Diy())
            {
                Triangle();
                Room room = HouseMgr.Instance.mRooms.Single();
                Assert.True(room.mClosed);
                Assert.Equal(3, room.mWalls.Count);
                // The centre is the midpoint of the corners' extents: x from 100 to 500 gives 300,
                // plan y from 100 to 400 gives 250 on the z axis, and the height is 0.
                Assert.Equal(new Vector3(300, 0, 250), HouseMgr.Instance.GetRoomsCenter());

                // An object under the drawing manager carrying the drag handler; in 2D, dragging
                // it moves this piece and not the grid.
                GameObject go = new GameObject("Floor");
                go.AddComponent<Image>();
                go.transform.SetParent(DrawHouseMgr.Instance.transform, false);
                PlanDrag drag = go.AddComponent<PlanDrag>();
                drag.OnBeginDrag(At(0, 0));
                Assert.False(DrawHouseMgr.Instance.DragOnGrid);
                // (219, 181) snaps to (220, 180), the nearest multiples of 20.
                drag.OnDrag(At(219, 181));
                Assert.Equal(new Vector2(220, 180), drag.Pos);
                drag.OnEndDrag(At(219, 181));

                // In 3D the same drag leaves the piece at (220, 180) and sets DragOnGrid instead.
                app.Get<ViewSwitchSignal2Cmd>().Dispatch(ViewMode.D3);
                drag.OnBeginDrag(At(0, 0));
                drag.OnDrag(At(41, 39));
                Assert.Equal(new Vector2(220, 180), drag.Pos);
                Assert.True(DrawHouseMgr.Instance.DragOnGrid);
            }
        }

        [Fact]
        public void ViewModesAimAtTheRoomsCentre()
        {
            using (AppHarness app = Diy())
            {
                Triangle();
                CameraMgr cameras = CameraMgr.Instance;
                app.Get<ViewSwitchSignal2Cmd>().Dispatch(ViewMode.D3);
                Assert.True(cameras.Camera3D.gameObject.activeInHierarchy && !cameras.Camera2D.gameObject.activeSelf);
                Assert.Equal(new Vector3(300, 0, 250), cameras.Camera3dTarget.localPosition);
                app.Get<ViewSwitchSignal2Cmd>().Dispatch(ViewMode.Fps);
                Assert.True(cameras.FpsGo.activeSelf && !cameras.Camera3D.gameObject.activeInHierarchy);
                // The first-person rig stands over the room centre at a height of 160, and InitFps
                // with the zero vector is expected to leave it there.
                Assert.Equal(new Vector3(300, 160, 250), cameras.FpsGo.transform.position);
                cameras.InitFps(Vector3.zero);
                Assert.Equal(new Vector3(300, 160, 250), cameras.FpsGo.transform.position);
            }
        }

        [Fact]
        public void SaveStoresPlanAndPictureEditReopensItQuitGoesHome()
        {
            using (AppHarness app = Diy())
            {
                Triangle();
                // A name of only a space saves nothing, so ten frames later the list is still
                // empty.
                app.Get<DiyCaseSaveSignal2Cmd>().Dispatch(" ");
                app.RunFrames(10);
                Assert.Empty(DiyModel.Instance.Designs);
                app.Get<DiyCaseSaveSignal2Cmd>().Dispatch("Flat");
                Assert.True(app.RunUntil(() => DiyModel.Instance.Designs.Count == 1));
                // Capturing the picture must leave no render texture active once the save is done.
                Assert.True(RenderTexture.active == null);
                THouseDesign design = DiyModel.Instance.Designs[0];
                Texture2D picture = new Texture2D(1, 1);
                Assert.True(picture.LoadImage(File.ReadAllBytes(design.logo)) && picture.width == 2048 && picture.height == 1536);

                // Reopening the editor empties the plan, so the closed room seen after Edit must
                // come from the saved design.
                app.Get<DiyOpenSignal2Cmd>().Dispatch();
                Assert.Empty(HouseMgr.Instance.mRooms);
                app.Get<DesignOpenSignal2Cmd>().Dispatch(DesignsOperate.Edit, design);
                Assert.Same(design, UIManager.Instance.ContainsKey(UIType.DrawHouseView).GetComponent<BaseView>().UI.Data);
                Assert.True(HouseMgr.Instance.mRooms.Single().mClosed);

                MainMenuType? home = null;
                // Records which home menu the quit command asks for.
                app.Get<EnterHomePageSignal4Cmd>().AddListener(m => home = m);
                app.Get<DiyCaseQuitSignal2Cmd>().Dispatch();
                app.RunFrames(1);
                Assert.Equal(MainMenuType.Scene, home);
                Assert.False(SceneManager.GetSceneByName("Diy").isLoaded);
                Assert.Null(UIManager.Instance.ContainsKey(UIType.DrawHouseView));
            }
        }

        [Fact]
        public void SavedDesignsAreListedAndEditedAfterARestart()
        {
            using (AppHarness app = Diy())
            {
                Triangle();
                app.Get<DiyCaseSaveSignal2Cmd>().Dispatch("Two rooms");
                Assert.True(app.RunUntil(() => DiyModel.Instance.Designs.Count == 1));
                app.Get<DiyCaseSaveSignal2Cmd>().Dispatch("Studio");
                Assert.True(app.RunUntil(() => DiyModel.Instance.Designs.Count == 2));

                // Reset drops the model's in-memory designs, so the list shown next is rebuilt
                // from what the saves stored, in save order.
                DiyModel.Reset();
                app.Get<DiyOpenSignal2Cmd>().Dispatch();
                app.Get<DesignOpenSignal2Cmd>().Dispatch(DesignsOperate.List, null);
                List<THouseDesign> list = (List<THouseDesign>)UIManager.Instance.ContainsKey(UIType.HouseDesignsView).GetComponent<BaseView>().UI.Data;
                Assert.Equal(new[] { "Two rooms", "Studio" }, list.Select(d => d.name));
                app.Get<DesignOpenSignal2Cmd>().Dispatch(DesignsOperate.Edit, list[1]);
                Assert.True(HouseMgr.Instance.mRooms.Single().mClosed);
            }
        }
    }
}
