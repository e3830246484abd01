/*
 * Declares six scene signals covering batch download, batch delete and download completion, each
 * with its own argument types.
 */
using System.Collections.Generic;
using com.fenmelix.dm;
using lantalix.strange.home.scene;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class SceneBatchDownSignal2Cmd:Signal<SceneBatchDownRequestData>
    {
        public SceneBatchDownSignal2Cmd()
        {
        }
    }

    /// <summary>
    /// Listeners receive the TScene list first, then an EScenePage, then a TDict.
    /// </summary>
    public class SceneBatchDeleteSignal2Cmd : Signal<List<TScene>, lantalix.strange.home.scene.EScenePage, com.fenmelix.dm.TDict> { }

    /// <summary>
    /// The finish signal passes a string followed by a bool.
    /// </summary>
    public class SceneBatchDeleteFinishSignal2Cmd : Signal<string, bool> { }

    public class SceneBatchDeleteFinishSignal2UI : Signal { }

    public class SceneDownloadFinishSignal2Cmd : Signal<string> { }

    public class SceneDownloadFinishSignal2UI : Signal<string> { }
}
