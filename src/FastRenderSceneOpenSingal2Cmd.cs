/*
 * Two-argument Strange signal: an int first, then a TScene record.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class FastRenderSceneOpenSingal2Cmd : Signal<int,TScene>
    {
    }
}
