/*
 * Strange signal carrying one ESceneGuideSteps value, the same payload as HideSceneGuideSignal2UI.
 */
using lantalix.strange.scene3d;
using strange.extensions.signal.impl;
using UnityEngine;


namespace lantalix.strange.common
{
	public class ShowSceneGuideSignal2UI : Signal<ESceneGuideSteps>
	{
		/* ShowSceneGuideSignal2UI 
		 * -  用于在场景不同模块显示引导页面用户提示使用 
		 */
	}
}
