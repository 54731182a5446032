// Stand-in for the Unity engine, which no registry serves: only the member that src/ calls.
using System;

namespace UnityEngine
{
    public static class Debug
    {
        public static void LogException(Exception exception)
        {
            Console.Error.WriteLine(exception);
        }
    }
}
