/*
 * Strange signal delivering one string to its listeners; the body is empty.
 */
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class PieceSelectSignal2Cmd : Signal<string> {}
}
