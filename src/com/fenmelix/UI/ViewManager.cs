/*
 * Tracks open screens as BaseUI entries in a linked list kept in opening order, and opens, hides,
 * refreshes and closes their BaseView objects, fetched from UIManager, by each entry's UIPriority.
 * Most open methods first close entries above the new screen's priority (sparing
 * UIPriority.Twelve) and those at its priority. They then either refresh an existing view or
 * append the entry and call OnCreate. Closing calls OnExit and removes entries, while hiding and
 * showing only toggle GameObjects and leave the list as it is. A separate coroutine polls the
 * status and navigation bars every half second.
 */
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace com.fenmelix.UI
{
    /// <summary>
    /// Entries are appended on open, so Last is always the most recently opened survivor; they are
    /// removed only by CloseHighPriority, Close(UIPriority) and CloseSamePriority, each after
    /// calling OnExit.
    /// </summary>
    public class ViewManager : MonoSingleton<ViewManager>
	{
		//后进先出的栈式结构
		Stack<BaseUI> _uiStack=new Stack<BaseUI>();
		//先进先出的链表结构
		LinkedList<BaseUI> _uiLinkedList = new LinkedList<BaseUI>();
		//当前状态栏是否需要显示
		public bool _screenBarVisible = true;

        /// <summary>
        /// Counts the open screens in the linked list.
        /// </summary>
        public int Count
		{
			get { return _uiLinkedList.Count; }
		}

        protected override void Init()
        {
            // base.Init runs before the polling coroutine starts; the loop started here has no
            // exit of its own.
            base.Init();

			//检查screenbar状态
			StartCoroutine(CheckScreenBarUpdate());
		}

        public void ActiveScreenBar(bool b)
        {
            StartCoroutine(ActiveBar(b));
		}

		private IEnumerator ActiveBar(bool b)
        {
            yield return new UnityEngine.WaitForEndOfFrame();

			// This flag is what the polling loop reads; once it is false, later ticks stop
			// re-showing the status bar.
			_screenBarVisible = b;
			if(b) {
				StartCoroutine(CheckScreenBarUpdate());
            } else {
				StopCoroutine(CheckScreenBarUpdate());
				ScreenBars.statusBarVisible = b;
			}
        }

		public IEnumerator CheckScreenBarUpdate()
		{
			while(true) {
				yield return new UnityEngine.WaitForSeconds(0.5f);

				// Because of the else-if, the navigation bar is hidden only on ticks where the
				// status bar did not need re-showing; after a re-show it is handled on the next
				// tick at the earliest.
				if (!ScreenBars.statusBarVisible && _screenBarVisible)
				{
					ScreenBars.statusBarVisible = true;
					ScreenBars.statusBarForegroundDark = true;
					ScreenBars.statusBarBackgroundColor = 0xFFFFFFFF;
                }
                else if (ScreenBars.navigationBarVisible)
                {
                    ScreenBars.navigationBarVisible = false;
                }
			}
        }

		/// <summary>
		/// 关闭当前view
		/// </summary>
		/// <param name="view">View.</param>
		public void Close(BaseView view, bool resume = false)
		{
            // With resume true, the strictly lower-priority screens are reactivated after closing,
            // undoing an earlier HideLowPriority.
            CloseHighPriority(view.UI);
			if (resume) HideLowPriority(view.UI, false);
        }

		/// <summary>
		/// low priority != hideFalg
		/// <para>low hide</para>
		/// <para>else show</para>
		/// <para>status reply high</para>
		/// </summary>
		/// <param name="ui">打开的ui</param>
		/// <param name="isHide">是否隐藏</param>
		public void HideLowPriority(BaseUI ui, bool isHide = true)
        {
			if (_uiLinkedList == null || _uiLinkedList.Count == 0)
			{
				return;
            }

			// Only strictly lower priorities are touched. Equal or higher ones, and the list
			// itself, stay unchanged, and isHide false shows them again through
			// SetActive(!isHide).
			var list = _uiLinkedList.Where(s => s.Priority < ui.Priority).ToList();

			for(int i = 0; i < list.Count; ++i)
			{
                UIManager.Instance.GetSingleUI(list[i].ViewType).GetComponent<BaseView>().gameObject.SetActive(!isHide);
            }
        }

		public  void CloseHighPriority(BaseUI ui, bool containsSelf = true)
        {
			if (_uiLinkedList == null || _uiLinkedList.Count == 0)
			{
				return;
            }

			// Entries at UIPriority.Twelve are skipped here, so they survive the opening or
			// closing of any lower-priority screen. They go only when a close targets Twelve
			// itself. Example: for ui at priority P, an entry above P is exited and removed, a
			// Twelve entry above P stays, and entries at P fall to Close(P) below.
			var list = _uiLinkedList.Where(s => s.Priority > ui.Priority && s.Priority != UIPriority.Twelve).ToList();
            // The loop runs over the ToList copy, because removing from _uiLinkedList while the
            // Where query was still enumerating it would throw InvalidOperationException.
            for (int i = 0; i < list.Count; i++)
			{
				var targetView = UIManager.Instance.GetSingleUI(list[i].ViewType).GetComponent<BaseView>();
                targetView.OnExit(list[i]);
				_uiLinkedList.Remove(list[i]);
            }

            list.Clear();

			// containsSelf true also removes ui's own entry and every other screen at its
			// priority, so opening a screen replaces whatever was open at that level.
			if (containsSelf) Close(ui.Priority);
        }

		public void Close(UIPriority priority)
		{
			if (_uiLinkedList == null || _uiLinkedList.Count == 0)
			{
				return;
			}

            var list = _uiLinkedList.Where(s => s.Priority == priority).ToList();

			for (int i = 0; i < list.Count; i++)
            {
				var targetView = UIManager.Instance.GetSingleUI(list[i].ViewType).GetComponent<BaseView>();
		    	targetView.OnExit(list[i]);
                _uiLinkedList.Remove(list[i]);
            }

            list.Clear();
		}

		//single
		public void CloseSamePriority(BaseUI ui)
        {
            if (_uiLinkedList == null || _uiLinkedList.Count == 0)
            {
                return;
            }

            var list = _uiLinkedList.Where(s => s.Priority == ui.Priority).ToList();

            for (int i = 0; i < list.Count; i++)
            {
                var targetView = UIManager.Instance.GetSingleUI(list[i].ViewType).GetComponent<BaseView>();
                targetView.OnExit(list[i]);
                _uiLinkedList.Remove(list[i]);
            }

            list.Clear();
        }

		public bool Contains(BaseUI ui)
        {
			// Answers from UIManager.ContainsKey only; _uiLinkedList is not consulted.
			if (UIManager.Instance.ContainsKey(ui.ViewType) != null) return true;

			return false;
        }

		public void OpenSamePriority(BaseUI ui)
        {
            // Only same-priority screens are closed, so screens above ui stay open, unlike Open;
            // OnSourceFunction is not called here.
            CloseSamePriority(ui);

            if (UIManager.Instance.ContainsKey(ui.ViewType) != null)
			{
				UIManager.Instance.ContainsKey(ui.ViewType).gameObject.GetComponent<BaseView>().OnRefresh();
				return;
            }

            // AddLast runs before the view is fetched, keeping list order equal to opening order,
            // which PeekOrNull, GetLastView and the show/hide-last methods rely on.
            _uiLinkedList.AddLast(ui);
			BaseView target = UIManager.Instance.GetSingleUI(ui.ViewType).GetComponent<BaseView>();
            target.OnCreate();
            // UI is assigned only after OnCreate returns, so OnCreate sees whatever UI the view
            // held before.
            target.UI = ui;
            
            target.transform.SetAsLastSibling();
        }

		public BaseView Open(BaseUI ui)
		{
            // The refresh case below returns null, so callers must check the result before using
            // it.
            CloseHighPriority(ui);

			if (UIManager.Instance.ContainsKey(ui.ViewType) != null)
			{
				UIManager.Instance.ContainsKey(ui.ViewType).gameObject.GetComponent<BaseView>().OnRefresh();
				return null;
			}

			//把当前ui添加到linkedList中
			_uiLinkedList.AddLast(ui);
			//根据最高优先级打开新的ui
			BaseView target=UIManager.Instance.GetSingleUI(ui.ViewType).GetComponent<BaseView>();
			target.OnCreate();
            // This is the only method here that passes ui.SourceFun to the view, and it does so
            // before UI is set.
            target.OnSourceFunction(ui.SourceFun);
			target.UI = ui;

			target.transform.SetAsLastSibling();

            return target;
		}

        /// <summary>
        /// 打开弹窗，该弹窗与所有其他弹窗公用1个view实例 (no show)
        /// </summary>
        public void OpenOverlay(BaseUI ui)
        {
            CloseHighPriority(ui);

            if (UIManager.Instance.ContainsKey(ui.ViewType) != null)
            {
                UIManager.Instance.ContainsKey(ui.ViewType).gameObject.GetComponent<BaseView>().OnRefresh();
                return;
            }

            //把当前ui添加到linkedList中
            _uiLinkedList.AddLast(ui);
            //根据最高优先级打开新的ui
            BaseView target = UIManager.Instance.GetSingleUI(ui.ViewType, true).GetComponent<BaseView>();
            target.OnCreate();
            target.UI = ui;

            target.transform.SetAsLastSibling();
        }

		public void OpenAll()
		{
            if (_uiLinkedList == null || _uiLinkedList.Count == 0) { return; }

            var list = _uiLinkedList.ToList();

            for (int i = 0; i < list.Count; ++i)
            {
                UIManager.Instance.GetSingleUI(list[i].ViewType).GetComponent<BaseView>().gameObject.SetActive(true);
            }
        }

        /// <summary>
        /// 根据优先级隐藏弹窗，并打开新弹窗
        /// </summary>
        /// <param name="hidePriority"></param>
		public BaseView OpenHide(BaseUI ui, UIPriority hidePriority)
		{
            // Closes higher priorities first; with nothing left open there is nothing to hide and
            // the screen still opens.
            CloseHighPriority(ui);

			if (_uiLinkedList == null)
			{
				return null;
			}

            // Only entries at exactly hidePriority are deactivated, not all lower ones, and this
            // happens even when ui then takes the refresh path and returns null.
            var list = _uiLinkedList.Where(s => s.Priority == hidePriority).ToList();

			for (int i = 0; i < list.Count; ++i)
			{
                UIManager.Instance.GetSingleUI(list[i].ViewType).GetComponent<BaseView>().gameObject.SetActive(false);
			}

			if (UIManager.Instance.ContainsKey(ui.ViewType) != null)
			{
				UIManager.Instance.ContainsKey(ui.ViewType).gameObject.GetComponent<BaseView>().OnRefresh();
				return null;
			}

			//把当前ui添加到linkedList中
			_uiLinkedList.AddLast(ui);
			//根据最高优先级打开新的ui
			BaseView target = UIManager.Instance.GetSingleUI(ui.ViewType).GetComponent<BaseView>();
			target.OnCreate();
			target.UI = ui;

			target.transform.SetAsLastSibling();

            return target;
        }

        /// <summary>
        /// 根据优先级隐藏弹窗，并打开新弹窗
        /// </summary>
        /// <param name="hide">是否隐藏低优先级弹窗</param>
        public void Open(BaseUI ui, bool hide)
        {
            CloseHighPriority(ui);

			HideLowPriority(ui, hide);

			if (UIManager.Instance.ContainsKey(ui.ViewType) != null)
            {
                UIManager.Instance.ContainsKey(ui.ViewType).gameObject.GetComponent<BaseView>().OnRefresh();
                return;
            }

            //把当前ui添加到linkedList中
            _uiLinkedList.AddLast(ui);
            //根据最高优先级打开新的ui
            BaseView target = UIManager.Instance.GetSingleUI(ui.ViewType).GetComponent<BaseView>();
            target.OnCreate();
            target.UI = ui;

            target.transform.SetAsLastSibling();
        }

		public void OpenHideLast(BaseUI ui)
		{
            // With nothing left open there is no last screen to hide, and ui still opens.
            CloseHighPriority(ui);

            if (_uiLinkedList == null)
			{
				return;
			}

            // After CloseHighPriority, Last is the newest survivor: an entry below ui's priority,
            // or a Twelve entry above it. Only that single view is deactivated.
            BaseUI info = _uiLinkedList.Last != null ? _uiLinkedList.Last.Value : null;
			if (info != null) {
				UIManager.Instance.GetSingleUI(info.ViewType).GetComponent<BaseView>().gameObject.SetActive(false);
			}

			if (UIManager.Instance.ContainsKey(ui.ViewType) != null)
			{
				UIManager.Instance.ContainsKey(ui.ViewType).gameObject.GetComponent<BaseView>().OnRefresh();
				return;
			}

			//把当前ui添加到linkedList中
			_uiLinkedList.AddLast(ui);
			//根据最高优先级打开新的ui
			BaseView target = UIManager.Instance.GetSingleUI(ui.ViewType).GetComponent<BaseView>();
			target.OnCreate();
            target.UI = ui;

            target.transform.SetAsLastSibling();
        }

		public void CloseShowLast(BaseView view)
		{
            CloseHighPriority(view.UI);

			BaseUI info = _uiLinkedList.Last != null ? _uiLinkedList.Last.Value : null;

			if (info != null) {
				UIManager.Instance.GetSingleUI(info.ViewType).GetComponent<BaseView>().gameObject.SetActive(true);
			}
		}
        

		public void CloseShowLast2(BaseView view)
		{
            // Closes two levels: after view's entry goes, the new Last and everything at or above
            // its priority is closed too. With A, B, C at priorities a<b<c, closing C's view
            // removes C and B and reactivates A.
            CloseHighPriority(view.UI);

			BaseUI info = _uiLinkedList.Last != null ? _uiLinkedList.Last.Value : null;

			if (info != null) CloseHighPriority(info);

			info = _uiLinkedList.Last != null ? _uiLinkedList.Last.Value : null;

			if (info != null)
			{
				UIManager.Instance.GetSingleUI(info.ViewType).GetComponent<BaseView>().gameObject.SetActive(true);
			}
		}

		/// <summary>
		/// The last-opened screen in the linked list, or null.
		/// </summary>
		public BaseUI PeekOrNull()
		{
			if (_uiLinkedList.Count != 0)
			{
				return _uiLinkedList.Last.Value;
			}
			return null;
		}

		//得到栈顶UI
		public UIType GetLastView()
		{
			// Same lookup as PeekOrNull, but returns the entry's ViewType, or null when the list
			// is empty.
			BaseUI ui = _uiLinkedList.Last != null ? _uiLinkedList.Last.Value : null;
			if (ui != null)
				return ui.ViewType;
			else
				return null;
		}
	}
}
