/*
 * Declares five recommendation signals: three dispatch without arguments, one delivers a
 * TRecommend list and one delivers a BanerData list.
 */
using strange.extensions.signal.impl;
using lantalix.strange.home;
using com.fenmelix.dm;
using System.Collections.Generic;
using lantalix.strange.home.stone;
using lantalix.strange.home.scene;

namespace lantalix.strange.common {
    public class InitRecommendSignal4Cmd : Signal { }

    public class RecommendSceneDownloadSignal : Signal { }

    public class RecommendSignal4SerDone : Signal<List<TRecommend>> { }

    public class RecommendAdSignal2Cmd : Signal { }

    public class RecommendAdSignal2UI : Signal<List<BanerData>> { }
}
