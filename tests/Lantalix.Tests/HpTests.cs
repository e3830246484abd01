/*
 * Tests the resize frame HPSelected built around an HpBase plate, and the MenuBar layout of
 * dictionary entries. The frame's parts measure a thousandth of the plate's width and height, so a
 * 2000 by 2000 plate gives a 2.0-wide frame. Sizes are read straight from mesh vertices, and
 * positions are compared with Unity's vector equality. Bar assembles a MenuBar by hand, setting
 * its child grid and fields before the object is activated.
 */
using System.Collections.Generic;
using System.Linq;
using com.fenmelix.dm;
using com.fenmelix.ex;
using com.fenmelix.util;
using lantalix.strange.common;
using lantalix.strange.hp;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

namespace Lantalix.Tests
{
    public class HpTests
    {
        /// <summary>
        /// xUnit builds a new class instance for each test, so StubLoop is reset before every test.
        /// </summary>
        public HpTests()
        {
            StubLoop.Reset();
        }

        private static HPSelected Frame(out HpBase hp, float width = 2000, float height = 2000)
        {
            hp = MeshUtils.GetSquareVertexList(width, height, Vector3.zero, 1000).GenerateMeshObj(null, Vector3.zero, "Default").AddComponent<HpBase>();
            HPSelected frame = new GameObject("Frame").AddComponent<HPSelected>();
            frame.Init(width, height, hp);
            return frame;
        }

        private static Vector2 Size(Component c)
        {
            // Extent of the mesh's vertices along x and y, in the mesh's local units.
            Vector3[] v = c.GetComponent<MeshFilter>().mesh.vertices;
            return new Vector2(v.Max(p => p.x) - v.Min(p => p.x), v.Max(p => p.y) - v.Min(p => p.y));
        }

        private static void Near(Vector3 expected, Vector3 actual)
        {
            // Unity's Vector3 equality allows a tiny float difference, so this is a near check;
            // Vector2 arguments widen with z set to 0.
            Assert.True(expected == actual, expected + " != " + actual);
        }

        private static List<SelectedMesh> Parts(HPSelected frame, HpAlignment a)
        {
            // Passing true includes inactive children, so hidden handles are still found.
            return frame.gameObject.GetComponentsInChildren<SelectedMesh>(true).Where(m => m._alignment == a).ToList();
        }

        [Fact]
        public void InitBuildsCentreCornersAndStripsAtOneThousandth()
        {
            HpBase hp;
            HPSelected frame = Frame(out hp);
            List<SelectedMesh> corners = Parts(frame, HpAlignment.Corner);
            List<SelectedMesh> strips = Parts(frame, HpAlignment.Strip);
            Assert.Equal(1.604f, Size(frame._centerMesh).x, 3);
            Assert.All(corners, c => Near(new Vector2(0.2f, 0.2f), Size(c)));
            // The corner sits at half the frame, 1.0, less half its own 0.2 size; the strips span
            // the 2.0 side less two corners, 1.6.
            Near(new Vector3(-0.9f, 0.9f, 0), corners[0].transform.localPosition);
            Near(new Vector2(0.2f, 1.6f), Size(strips[0]));
            Near(new Vector2(1.6f, 0.2f), Size(strips[3]));
            Assert.NotNull(strips[3].transform.Find("S_Arrow_3"));
            Assert.Same(hp, frame._refHp);
        }

        [Fact]
        public void CornerDragKeepsTheAspectRatioAndBroadcastsTheSize()
        {
            HpBase hp;
            HPSelected frame = Frame(out hp, 2000, 1000);
            Transform c1 = Parts(frame, HpAlignment.Corner)[1].transform;
            Vector2 sent = Vector2.zero;
            Callback<float, float> onSize = (w, h) => sent = new Vector2(w, h);
            // The listener is removed right after the resize and before any assert can throw, so
            // no later test hears the message.
            Messenger.AddListener("HP REFRESH SIZE", onSize);
            // On a 2000 by 1000 plate, a frame of 2.0 by 1.0, moving corner 1 by (0.5, 0.25) keeps
            // the 2:1 ratio.
            Vector3 delta = new Vector3(0.5f, 0.25f, 0);
            c1.localPosition += delta;
            frame.ResizeCornerCouple(c1, c1.GetComponent<SelectedMesh>()._couple.transform, delta);
            Messenger.RemoveListener("HP REFRESH SIZE", onSize);
            // The sent size is 2500 by 1250. Corner 1 ends at half the new size less half its 0.2
            // size: 1.25 - 0.1 = 1.15 and 0.625 - 0.1 = 0.525.
            Near(new Vector2(2.5f, 1.25f), sent / 1000);
            Assert.Equal(1250, hp._height, 2);
            Near(new Vector3(1.15f, 0.525f, 0), c1.localPosition);
        }

        [Fact]
        public void ResizeBelowTheLimitHidesTheHandlesAndSetOutterRefusesTooWideCorners()
        {
            HpBase hp;
            HPSelected frame = Frame(out hp);
            // 2000 - 1700 leaves a 300 width, below the limit at which the corner handles are
            // hidden.
            frame.ResizeDelta(-1700, 0);
            Assert.All(Parts(frame, HpAlignment.Corner), c => Assert.False(c.gameObject.activeSelf));
            Assert.Equal(300, hp._width);

            frame = Frame(out hp);
            int called = 0;
            // With 800 the callback is never called; with 100 it receives 300 and the corners grow
            // to 0.3.
            frame.SetOutter(800, w => called = w);
            Assert.Equal(0, called);
            frame.SetOutter(100, w => called = w);
            Assert.Equal(300, called);
            Near(new Vector2(0.3f, 0.3f), Size(Parts(frame, HpAlignment.Corner)[0]));
        }

        private static MenuBar Bar(float width, bool scroll, bool expand)
        {
            GameObject go = new GameObject("MenuBar");
            go.AddComponent<RectTransform>();
            GameObject grid = new GameObject("Grid");
            grid.AddComponent<ToggleGroup>();
            grid.transform.SetParent(go.transform);
            ((RectTransform)grid.transform).sizeDelta = new Vector2(width, 84);
            // The object is inactive while MenuBar is added, so Unity delays Awake until the
            // fields below are set.
            go.SetActive(false);
            MenuBar bar = go.AddComponent<MenuBar>();
            bar._itemPrefab = Resources.Load<GameObject>("UI/Common/MenuSelectItem");
            bar._isScroll = scroll;
            bar._isExpaned = expand;
            bar._expandBtn = new GameObject("Expand").AddComponent<Button>();
            go.SetActive(true);
            return bar;
        }

        private static List<TDict> Dicts(int n)
        {
            // Only d2 is marked new.
            return Enumerable.Range(1, n).Select(i => new TDict { id = "d" + i, name = "n" + i, is_new = i == 2 }).ToList();
        }

        private static Vector2 Pos(MenuBar bar, int i)
        {
            return ((RectTransform)bar.transform.Find("Grid").GetChild(i)).anchoredPosition;
        }

        [Fact]
        public void NarrowBarLaysItemsInRowsAndTheButtonExpandsThem()
        {
            MenuBar bar = Bar(400, false, true);
            List<float> expanded = new List<float>();
            bar.InitMenu(Dicts(7), d => { }, expanded.Add);
            // The first row keeps 160 free: two 100-wide items fit.
            Near(new Vector2(116, 0), Pos(bar, 1));
            // Items are 100 wide with a gap of 16, as the 116 offset shows, and a third item would
            // need 332 of the row's 240, so it wraps to a row 84 lower.
            Near(new Vector2(0, -84), Pos(bar, 2));
            Assert.True(bar.transform.Find("Grid").GetChild(1).Find("New").gameObject.activeSelf);
            bar._expandBtn.onClick.Invoke();
            // At full width three items fit in a row, so the seven items lie in rows of 2, 3 and
            // 2: 3 × 84 = 252 high, and the expand callback gets 0 and then 168 for the two extra
            // rows.
            Assert.Equal(252, ((RectTransform)bar.transform).sizeDelta.y);
            Assert.Equal(new List<float> { 0, 168 }, expanded);
        }

        [Fact]
        public void ScrollModeReportsWhetherTheRowOverflows()
        {
            MenuBar bar = Bar(400, true, false);
            List<float> expanded = new List<float>();
            bar.InitMenu(Dicts(5), d => { }, expanded.Add);
            bar.InitMenu(Dicts(3), d => { }, expanded.Add);
            // Five items need 5 × 100 + 4 × 16 = 564, more than 400, so 1 is reported; three items
            // need 332, which fits, so -1 is reported.
            Assert.Equal(new List<float> { 1, -1 }, expanded);
            Near(new Vector2(332, 84), ((RectTransform)bar.transform.Find("Grid")).sizeDelta);
        }

        [Fact]
        public void TheGivenEntryIsSelectedAndOnlyLaterChoicesReport()
        {
            MenuBar bar = Bar(1000, false, false);
            List<TDict> dicts = Dicts(3);
            List<TDict> chosen = new List<TDict>();
            // The given entry is selected without reporting it; only a later ResetMenu reports a
            // choice.
            bar.InitMenu(dicts, chosen.Add, h => { }, dicts[2]);
            Assert.Same(dicts[2], bar.GetSelect());
            Assert.Empty(chosen);
            bar.ResetMenu(1);
            Assert.Equal(new List<TDict> { dicts[1] }, chosen);
            // Without a given entry the first one is selected.
            bar.InitMenu(dicts, chosen.Add, h => { });
            Assert.Same(dicts[0], bar.GetSelect());
        }
    }
}
