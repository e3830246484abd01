using UnityEngine;

namespace com.fenmelix.UI
{
    /// <summary>
    /// Screen behaviour that ViewManager drives: created once, refreshed while open, and destroyed
    /// when it exits.
    /// </summary>
    public class BaseView : MonoBehaviour
    {
        public BaseUI UI { get; set; }
        protected System.Action _sourceFunction;

        public virtual void OnCreate()
        {
        }

        public virtual void OnRefresh()
        {
        }

        public virtual void OnSourceFunction(System.Action sourceFunction)
        {
            _sourceFunction = sourceFunction;
        }

        public virtual void OnExit(BaseUI ui)
        {
            UIManager.Instance.Remove(ui.ViewType);
            Destroy(gameObject);
        }
    }
}
