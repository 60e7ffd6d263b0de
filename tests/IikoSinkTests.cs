/*
 * Checks that events logged through WriteTo.IikoSink land in the host log on standard output, each
 * with its level prefix, by capturing the console and comparing its lines.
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
        [Fact]
        public void EachEventReachesTheHostLogAtItsLevelRenderedWithTheFormatProvider()
        {
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            var decimalComma = new NumberFormatInfo { NumberDecimalSeparator = "," };
            using (var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(decimalComma).CreateLogger())
            {
                // The exception is never thrown, so it has no stack trace and prints as one line.
                logger.Error(new InvalidOperationException("till offline"), "Order {Id} failed", 7);
                logger.Error("Order {Id} failed", 8);
                // With the comma separator, 12.5m is expected to render as "12,5".
                logger.Information("Total {Total}", 12.5m);
                logger.Debug("Order {Id} queued", 10);
            }
            Console.SetOut(console);
            // The Debug event is expected under WARN.
            Assert.Equal(new[]
            {
                "ERROR Order 7 failed System.InvalidOperationException: till offline",
                "ERROR Order 8 failed",
                "INFO Total 12,5",
                "WARN Order 10 queued",
            }, output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
