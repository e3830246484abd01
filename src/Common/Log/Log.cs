using UnityEngine;

namespace Common.Log
{
    /// <summary>
    /// The app's log lines, written through the engine's log.
    /// </summary>
    public static class Log
    {
        public static void Info(string message)
        {
            Debug.Log(message);
        }

        public static void Error(string message)
        {
            Debug.LogError(message);
        }
    }
}
