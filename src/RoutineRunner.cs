/*
 * Lets plain injected classes start Unity coroutines: once injection fills contextView,
 * PostConstruct attaches an empty RoutineRunnerBehaviour to it, and StartCoroutine forwards each
 * routine to that component.
 */
using System.Collections;
using strange.extensions.context.api;
using strange.extensions.injector.api;
using UnityEngine;

namespace lantalix.strange.common {
    // Class declaration
    [Implements(typeof(IRoutineRunner), InjectionBindingScope.CROSS_CONTEXT)]
    public class RoutineRunner : IRoutineRunner {
        [Inject(ContextKeys.CONTEXT_VIEW)]
        public GameObject contextView { get; set; }
        private RoutineRunnerBehaviour mb;

        /// <summary>
        /// Must run after injection; before it, mb is null and StartCoroutine cannot work.
        /// </summary>
        [PostConstruct]
        public void PostConstruct() {
            mb = contextView.AddComponent<RoutineRunnerBehaviour>();
        }

        public Coroutine StartCoroutine(IEnumerator routine) {
            return mb.StartCoroutine(routine);
        }
    }
}
