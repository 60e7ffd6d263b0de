using System;
using Resto.Front.Api;
using Serilog.Core;
using Serilog.Events;

namespace Plugin.Extension.LogEventSinks
{
    /// <summary>
    /// Logger to send logs to iiko log <see cref="PluginContext.Log" /> 
    /// </summary>
    public class IikoSink : ILogEventSink
    {
        private readonly IFormatProvider _formatProvider;

        /// <summary>
        /// Sink Constructor
        /// </summary>
        /// <param name="formatProvider"> Provides formatting information for a format
        /// operation. This parameter is overloaded. See <see cref="IFormatProvider" /> </param>
        public IikoSink(IFormatProvider formatProvider)
        {
            _formatProvider = formatProvider;
        }

        /// <summary>
        /// Send log event to iiko log
        /// </summary>
        /// <param name="logEvent"> The log event to emit. See <see cref="LogEvent" /> </param>
        public void Emit(LogEvent logEvent)
        {
            // A null format provider makes Serilog render with the current culture.
            string message = logEvent.RenderMessage(_formatProvider);
            // Only Error events pass their exception on; at other levels an attached exception is
            // dropped and only the message is logged.
            if (logEvent.Level == LogEventLevel.Error && logEvent.Exception != null)
            {
                PluginContext.Log.Error(message, logEvent.Exception);
            }
            else if (logEvent.Level == LogEventLevel.Error)
            {
                PluginContext.Log.Error(message);
            }
            else if (logEvent.Level == LogEventLevel.Information)
            {
                PluginContext.Log.Info(message);
            }
            else
            {
                // All other levels, including Fatal, Debug and Verbose, are written as warnings.
                PluginContext.Log.Warn(message);
            }
        }
    }
}
