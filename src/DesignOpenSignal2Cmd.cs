/*
 * Two-argument Strange signal; listeners receive a DesignsOperate value first, then a THouseDesign
 * record.
 */
using com.fenmelix.dm;
using lantalix.strange.diy;
using strange.extensions.signal.impl;
using UnityEngine;

namespace lantalix.strange.common
{
	public class DesignOpenSignal2Cmd : Signal<DesignsOperate, THouseDesign>
	{
		/* DesignSingal
		 * - 作为顶层的操作界面用于存储产品下的所有方案，traffic和completed两种
		 */
	}
}
