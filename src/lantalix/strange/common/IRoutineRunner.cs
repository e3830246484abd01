using System.Collections;
using UnityEngine;

namespace lantalix.strange.common
{
    /// <summary>
    /// Starts coroutines for classes that are not MonoBehaviours.
    /// </summary>
    public interface IRoutineRunner
    {
        Coroutine StartCoroutine(IEnumerator routine);
    }
}
