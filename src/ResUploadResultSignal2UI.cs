/*
 * Three-argument Strange signal: an EUploadType, a string, then a ResponseBase.
 */
using com.fenmelix.dm;
using com.fenmelix.network;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
    public class ResUploadResultSignal2UI : Signal<EUploadType,string,ResponseBase>
    {
    }
}
