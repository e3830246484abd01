/*
 * Strange signal carrying one TScene record, same payload as SceneOpenSignal2Cmd.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class ScenePreviewSignal2Cmd : Signal<TScene>
    {
    }
}
