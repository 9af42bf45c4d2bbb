/*
 * Logs sample events at information, warning and error levels, with and without an exception,
 * through the IikoSink.
 */
using System;
using System.Globalization;
using Serilog;

namespace Plugin.Extension.Example
{
    public static class Program
    {
        public static void Main()
        {
            // The invariant culture makes 7.5 below render with a dot.
            using (var logger = new LoggerConfiguration().WriteTo.IikoSink(CultureInfo.InvariantCulture).CreateLogger())
            {
                // :l renders the strings without Serilog's default quotes.
                logger.Information("{Plugin:l} {Version:l} started", Consts.PluginName, Consts.ReleaseVersion);
                logger.Warning("Order {OrderId} is {Minutes} minutes late", 42, 7.5);
                logger.Error(new InvalidOperationException("printer offline"), "Receipt {ReceiptId} not printed", 17);
                logger.Error("Sync of {Count} orders failed", 3);
            }
        }
    }
}
