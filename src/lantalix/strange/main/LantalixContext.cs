using lantalix.strange.common;
using strange.extensions.command.api;
using strange.extensions.command.impl;
using strange.extensions.context.api;
using strange.extensions.context.impl;
using strange.extensions.injector.api;
using strange.extensions.injector.impl;
using UnityEngine;

namespace lantalix.strange.main
{
    /// <summary>
    /// Base of the app's contexts: makes the binders, binds the context view and the annotated
    /// classes, lets the subclass map its bindings once, then fires the start signal.
    /// </summary>
    public class LantalixContext : Context
    {
        public LantalixContext(MonoBehaviour view)
            : base(view)
        {
        }

        protected override void addCoreComponents()
        {
            injectionBinder = new InjectionBinder();
            commandBinder = new SignalCommandBinder(injectionBinder);
            injectionBinder.Bind<IInjectionBinder>().ToValue(injectionBinder);
            injectionBinder.Bind<ICommandBinder>().ToValue(commandBinder);
            injectionBinder.Bind<GameObject>().ToValue(((MonoBehaviour)contextView).gameObject).ToName(ContextKeys.CONTEXT_VIEW);
        }

        protected override void mapBindings()
        {
            MapBindingsWhenFirst();
        }

        /// <summary>
        /// Binds every [Implements] class of the app, such as RoutineRunner.
        /// </summary>
        protected virtual void MapBindingsWhenFirst()
        {
            injectionBinder.ScanForAnnotatedClasses("lantalix.strange");
        }

        public override void Launch()
        {
            injectionBinder.GetInstance<StartSignal4Cmd>().Dispatch();
        }
    }
}
