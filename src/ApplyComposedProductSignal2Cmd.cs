/*
 * Strange signal whose Dispatch passes one ComposedPara value to its listeners.
 */
using lantalix.strange.home.scene;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class ApplyComposedProductSignal2Cmd : Signal<ComposedPara>
    {
    }
}
