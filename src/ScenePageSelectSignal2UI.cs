/*
 * Strange signal delivering a single int argument to its listeners.
 */
using strange.extensions.signal.impl;
using UnityEngine;

namespace lantalix.strange.common
{
    public class ScenePageSelectSignal2UI : Signal<int>
    {
    }
}
