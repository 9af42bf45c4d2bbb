/*
 * Adds a Serilog configuration extension that registers a new IikoSink with the given format
 * provider, so a logger set up through WriteTo sends its events to the host log.
 */
using System;
using Serilog;
using Serilog.Configuration;
using Serilog.Core;
using Plugin.Extension.LogEventSinks;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null)
        {
            return loggerConfiguration.Sink(new IikoSink(formatProvider));
        }
    }
}
