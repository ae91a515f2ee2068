// Stand-in for the host's plug-in API: its log prints each entry to standard output as a line.
using System;

namespace Resto.Front.Api
{
    public interface ILog
    {
        void Info(string message);
        void Warn(string message);
        void Error(string message);
        void Error(string message, Exception exception);
    }

    public static class PluginContext
    {
        public static ILog Log { get; } = new ConsoleLog();

        private class ConsoleLog : ILog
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
}
