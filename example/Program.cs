using System;
using Plugin.Extension;
using Serilog;

// Logs three events through WriteTo.IikoSink(); each lands in the plug-in log on standard output.
using var logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink().CreateLogger();
// The :l specifier writes these strings without quotes.
logger.Information("{Plugin:l} {Release:l} started", Consts.PluginName, Consts.ReleaseVersion);
logger.Warning("No order in {Seconds} seconds", 30);
logger.Error(new InvalidOperationException("Till offline"), "Order could not be sent");
