using System;
using Plugin.Extension.LogEventSinks;
using Serilog;

namespace Plugin.Extension
{
    /// <summary>
    /// Extension method to add the sink to the logger configuration
    /// </summary>
    public static class LoggerSinkConfigurationExtensions
    {
        /// <summary>
        /// Configure logger for send logs to iiko log
        /// </summary>
        public static LoggerConfiguration IikoSink(this Serilog.Configuration.LoggerSinkConfiguration loggerConfiguration, IFormatProvider formatProvider = null)
        {
            // A null formatProvider is allowed. Each call adds a separate sink, so configuring it
            // twice writes every event twice.
            return loggerConfiguration.Sink(new IikoSink(formatProvider: formatProvider));
        }
    }
}
