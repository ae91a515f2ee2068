// Stand-in for the host's plug-in API: its log prints each entry to standard output as a line.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static ConsoleLog Log { get; } = new ConsoleLog();
    }

    public class ConsoleLog
    {
        public void Info(string message)
        {
            Console.WriteLine("INFO " + message);
        }

        public void Warn(string message)
        {
            Console.WriteLine("WARN " + message);
        }

        public void Error(string message)
        {
            Console.WriteLine("ERROR " + message);
        }

        public void Error(string message, Exception exception)
        {
            Console.WriteLine("ERROR " + message + " " + exception);
        }
    }
}
