/*
 * Strange signal carrying one ESceneGuideSteps value, matching ShowSceneGuideSignal2UI's payload.
 */
using lantalix.strange.scene3d;
using strange.extensions.signal.impl;
using UnityEngine;


namespace lantalix.strange.common
{
	public class HideSceneGuideSignal2UI : Signal<ESceneGuideSteps>
	{
	}
}
