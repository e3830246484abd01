/*
 * Empty MonoBehaviour; RoutineRunner adds it to a GameObject to host coroutines.
 */
using UnityEngine;

namespace lantalix.strange.common {
    public class RoutineRunnerBehaviour : MonoBehaviour {
    }
}
