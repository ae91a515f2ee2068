// Feeds a plug-in's logger on the sink from standard input, one event a line: "<Level> <message>",
// <Level> a LogEventLevel name; " | <text>" at the end attaches an InvalidOperationException.
using System;
using Serilog;
using Serilog.Events;

namespace Plugin.Extension.Example
{
    public static class Program
    {
        public static void Main()
        {
            var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink().CreateLogger();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                var parts = line.Split(" | ", 2);
                var levelAndMessage = parts[0].Split(' ', 2);
                var exception = parts.Length > 1 ? new InvalidOperationException(parts[1]) : null;
                logger.Write(Enum.Parse<LogEventLevel>(levelAndMessage[0]), exception, levelAndMessage[1]);
            }
        }
    }
}
