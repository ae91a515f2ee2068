/*
 * Checks how Serilog events written through the IikoSink reach the host log, by capturing the
 * lines that log prints to standard output. HostLog redirects the console, runs the writes, then
 * restores it and returns the captured text.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static string HostLog(IFormatProvider provider, Action<ILogger> write)
        {
            var output = new StringWriter();
            var console = Console.Out;
            // The sink's host log prints to Console.Out, so swapping it here captures every entry
            // until it is restored.
            Console.SetOut(output);
            write(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(provider).CreateLogger());
            Console.SetOut(console);
            // Each printed line ends in "|" after this, so "INFO a" becomes "INFO a|".
            return output.ToString().Replace(Environment.NewLine, "|");
        }

        [Fact]
        public void EachLevelReachesTheHostLogByItsRule()
        {
            var log = HostLog(null, logger =>
            {
                logger.Information("a");
                logger.Warning(new Exception("x"), "b");
                logger.Fatal(new Exception("x"), "c");
                logger.Error(new InvalidOperationException("x"), "d");
                logger.Error("e");
            });

            // Warning and Fatal are both expected as WARN lines without exception text; only Error
            // shows the exception after its message.
            Assert.Equal("INFO a|WARN b|WARN c|ERROR d System.InvalidOperationException: x|ERROR e|", log);
        }

        [Fact]
        public void MessageIsRenderedWithTheProviderGivenElseTheCurrentCulture()
        {
            Action<ILogger> write = logger => logger.Information("{Sum}", 1.5m);

            Assert.Equal("INFO 1,5|", HostLog(new CultureInfo("de-DE"), write));
            Assert.Equal("INFO 1.5|", HostLog(CultureInfo.InvariantCulture, write));

            var culture = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("fr-FR");
            // With a null provider, the current culture is expected to apply, and fr-FR writes 1.5
            // as "1,5".
            var log = HostLog(null, write);
            // Restoring the culture keeps the fr-FR setting from reaching later tests.
            CultureInfo.CurrentCulture = culture;
            Assert.Equal("INFO 1,5|", log);
        }

        [Fact]
        public void ConstantsCanBeRead()
        {
            Assert.Equal("IxtanoPlugin", Consts.PluginName);
        }
    }
}
