// Stand-in for StrangeIoC's commands: signal-to-command bindings, new commands per dispatch, sequences with Retain/Release.
using System;
using System.Collections.Generic;
using strange.extensions.command.api;
using strange.extensions.injector.api;
using strange.extensions.injector.impl;
using strange.extensions.signal.impl;

namespace strange.extensions.command.api
{
    /// <summary>
    /// This stub offers only To and InSequence. StrangeIoC's command bindings also have Once and
    /// Pooled.
    /// </summary>
    public interface ICommandBinding
    {
        ICommandBinding To<T>();
        ICommandBinding InSequence();
    }

    public interface ICommandBinder
    {
        ICommandBinding Bind<T>();
    }
}

namespace strange.extensions.command.impl
{
    public partial class Command
    {
        internal CommandRun run;

        public bool retain { get; private set; }

        internal bool failed;

        // What the command does; subclasses override it.
        public virtual void Execute()
        {
        }

        public void Retain() => retain = true;

        public void Release()
        {
            if (retain)
            {
                retain = false;
                run?.Released(this);
            }
        }

        public void Fail()
        {
            failed = true;
            run?.Stopped(this);
        }
    }

    public partial class CommandBinding : ICommandBinding
    {
        internal readonly List<Type> commands = new List<Type>();
        internal bool sequence;

        public ICommandBinding To<T>()
        {
            commands.Add(typeof(T));
            return this;
        }

        public ICommandBinding InSequence()
        {
            sequence = true;
            return this;
        }
    }

    // One dispatch: its commands run one after another; in a sequence a retained command holds
    // the rest until it is released, and a failed or cancelled one ends it.
    internal sealed class CommandRun
    {
        private readonly InjectionBinder injectionBinder;
        private readonly CommandBinding binding;
        private readonly Type[] types;
        private readonly object[] values;
        private int next;
        private Command waiting;
        private bool stopped;

        internal CommandRun(InjectionBinder injectionBinder, CommandBinding binding, Type[] types, object[] values)
        {
            this.injectionBinder = injectionBinder;
            this.binding = binding;
            this.types = types;
            this.values = values;
        }

        internal void Continue()
        {
            while (!stopped && next < binding.commands.Count)
            {
                // The stub makes each command anew for every dispatch, with its parameterless
                // constructor and outside the injection binder. StrangeIoC makes commands through
                // its injection binder.
                Command c = (Command)Activator.CreateInstance(binding.commands[next++]);
                List<KeyValuePair<Type, object>> payload = new List<KeyValuePair<Type, object>>();
                for (int i = 0; i < types.Length; i++)
                {
                    payload.Add(new KeyValuePair<Type, object>(types[i], values[i]));
                }
                injectionBinder.Inject(c, payload);
                c.run = this;
                c.Execute();
                if (!binding.sequence)
                {
                    continue;
                }
                if (c.failed)
                {
                    stopped = true;
                }
                else if (c.retain)
                {
                    waiting = c;
                    return;
                }
            }
        }

        internal void Released(Command c)
        {
            if (c == waiting)
            {
                waiting = null;
                Continue();
            }
        }

        internal void Stopped(Command c)
        {
            if (binding.sequence)
            {
                stopped = true;
                waiting = null;
            }
        }
    }

    public partial class SignalCommandBinder : ICommandBinder
    {
        private readonly InjectionBinder injectionBinder;

        public SignalCommandBinder(IInjectionBinder injectionBinder) => this.injectionBinder = (InjectionBinder)injectionBinder;

        // The signal becomes a singleton of the injection binder; each dispatch runs the commands.
        public ICommandBinding Bind<T>()
        {
            injectionBinder.Bind<T>().ToSingleton();
            BaseSignal signal = (BaseSignal)(object)injectionBinder.GetInstance<T>();
            CommandBinding binding = new CommandBinding();
            Type[] types = signal.GetTypes();
            signal.AddBaseListener(values => new CommandRun(injectionBinder, binding, types, values).Continue());
            return binding;
        }
    }
}
