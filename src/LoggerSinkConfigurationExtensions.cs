/*
 * Adds WriteTo.IikoSink() for Serilog configuration; leaving the format provider null makes the
 * sink use the current culture.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this Serilog.Configuration.LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
