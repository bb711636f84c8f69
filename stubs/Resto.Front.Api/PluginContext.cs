// Stand-in for iikoFront's plug-in API, which the host program hands to a plug-in.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static class Log
        {
            public static void Info(string message) => Console.WriteLine($"INFO {message}");

            public static void Warn(string message) => Console.WriteLine($"WARN {message}");

            public static void Error(string message) => Console.WriteLine($"ERROR {message}");

            public static void Error(string message, Exception exception) => Console.WriteLine($"ERROR {message} {exception}");
        }
    }
}
