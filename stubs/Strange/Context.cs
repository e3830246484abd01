// Stand-in for StrangeIoC's context: the context, its view, the context keys, and the plain mediation View.
using strange.extensions.command.api;
using strange.extensions.context.api;
using strange.extensions.injector.api;
using UnityEngine;

namespace strange.extensions.context.api
{
    public enum ContextKeys
    {
        CONTEXT_VIEW
    }

    public interface IContext
    {
    }
}

namespace strange.extensions.context.impl
{
    // The subclass makes the binders in addCoreComponents and maps its bindings in mapBindings.
    public partial class Context : IContext
    {
        public Context(object view)
        {
            contextView = view;
            Start();
        }

        public object contextView { get; set; }

        public IInjectionBinder injectionBinder { get; set; }

        public ICommandBinder commandBinder { get; set; }

        public virtual void Start()
        {
            addCoreComponents();
            mapBindings();
            Launch();
        }

        protected virtual void addCoreComponents()
        {
        }

        protected virtual void mapBindings()
        {
        }

        public virtual void Launch()
        {
        }
    }

    public partial class ContextView : MonoBehaviour
    {
        public IContext context { get; set; }
    }
}

namespace strange.extensions.mediation.impl
{
    public partial class View : MonoBehaviour
    {
    }
}
