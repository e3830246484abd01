/*
 * Parameterless Strange signal with no members of its own beyond the base.
 */
using com.fenmelix.dm;
using strange.extensions.signal.impl;

namespace lantalix.strange.common
{
	public class CustomizeStoneUploadSignal2UI :Signal
	{
	}
}
