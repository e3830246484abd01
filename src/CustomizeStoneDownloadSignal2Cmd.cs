/*
 * Parameterless Strange signal; unlike its UI-suffixed counterpart, it carries no int.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
	public class CustomizeStoneDownloadSignal2Cmd : Signal
	{
	}

}
