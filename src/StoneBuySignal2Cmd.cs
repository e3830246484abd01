/*
 * Declares one signal that is dispatched without any arguments.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class StoneBuySignal2Cmd : Signal { }
}
