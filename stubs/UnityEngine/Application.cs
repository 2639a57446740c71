// Stand-in for the Unity engine's Application (not the engine): ExternalCall goes to the page
// that hosts the game, which the host plays through Page.
using System;

namespace UnityEngine
{
    public static class Application
    {
        /// <summary>Stand-in only: the host's page, called with each ExternalCall's function name and arguments.</summary>
        public static Action<string, object[]> Page;

        public static void ExternalCall(string functionName, params object[] args)
        {
            Page?.Invoke(functionName, args);
        }
    }
}
