/*
 * Lets a Serilog configuration add the host-log sink through WriteTo.IikoSink().
 */
using System;

using Serilog;
using Serilog.Configuration;
using Serilog.Events;

using Plugin.Extension.LogEventSinks;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        /// <summary>
        /// The sink is registered at Verbose, so it drops nothing itself; only the logger's own
        /// minimum level limits which events reach it.
        /// </summary>
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider formatProvider = null) =>
            loggerConfiguration.Sink(new IikoSink(formatProvider), LogEventLevel.Verbose);
    }
}
