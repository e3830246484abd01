using strange.extensions.context.impl;

namespace lantalix.strange.main
{
    /// <summary>
    /// The app's start: the behaviour on the root GameObject that creates the main context.
    /// </summary>
    public class MainContextView : ContextView
    {
        void Awake()
        {
            context = new MainContext(this);
        }
    }
}
