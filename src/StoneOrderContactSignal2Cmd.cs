/*
 * Declares one signal that carries no arguments to its listeners.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class StoneOrderContactSignal2Cmd : Signal { }
}
