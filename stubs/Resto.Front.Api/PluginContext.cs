// Stand-in for iikoFront's plug-in API (Resto.Front.Api), which no registry serves and whose
// host is not rebuilt: PluginContext.Log writes each line, with its level, to standard output.
using System;

namespace Resto.Front.Api
{
    /// <summary>The host's context for a plug-in</summary>
    public static class PluginContext
    {
        /// <summary>The host's plug-in log</summary>
        public static readonly PluginLog Log = new PluginLog();
    }

    /// <summary>Plug-in log that writes to standard output</summary>
    public sealed class PluginLog
    {
        /// <summary>Logs an error with its exception</summary>
        public void Error(string message, Exception exception) => Console.WriteLine($"ERROR {message} {exception}");

        /// <summary>Logs an error</summary>
        public void Error(string message) => Console.WriteLine($"ERROR {message}");

        /// <summary>Logs information</summary>
        public void Info(string message) => Console.WriteLine($"INFO {message}");

        /// <summary>Logs a warning</summary>
        public void Warn(string message) => Console.WriteLine($"WARN {message}");
    }
}
