namespace com.fenmelix.UI
{
    /// <summary>
    /// What ViewManager needs to open a screen: its type, its priority, the callback handed to the
    /// view and the data it carries.
    /// </summary>
    public class BaseUI
    {
        public UIType ViewType { get; protected set; }
        public UIPriority Priority { get; protected set; }
        public System.Action SourceFun { get; set; }
        public object Data { get; set; }

        public BaseUI(UIType viewType, UIPriority priority, object data = null)
        {
            ViewType = viewType;
            Priority = priority;
            Data = data;
        }
    }
}
