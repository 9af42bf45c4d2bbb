/*
 * Tests the IikoSink by redirecting standard output, where the host log writes, into a string
 * writer and comparing the captured lines for culture formatting and for level and exception
 * mapping.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Serilog.Events;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static string[] Capture(IFormatProvider formatProvider, Action<ILogger> log)
        {
            var output = new StringWriter();
            // Console.Out is process-wide, so finally restores it even if logging throws.
            var original = Console.Out;
            Console.SetOut(output);
            try
            {
                using (var logger = new LoggerConfiguration().WriteTo.IikoSink(formatProvider).CreateLogger())
                {
                    log(logger);
                }
            }
            finally
            {
                Console.SetOut(original);
            }
            // RemoveEmptyEntries drops the empty piece after the final newline.
            return output.ToString().Split(Environment.NewLine, StringSplitOptions.RemoveEmptyEntries);
        }

        [Fact]
        public void FormatProviderReachesMessage()
        {
            // German culture uses a decimal comma, so 1.5 renders as 1,5.
            var lines = Capture(new CultureInfo("de-DE"), l => l.Information("Total {Total}", 1.5));

            Assert.Equal(new[] { "INFO Total 1,5" }, lines);
        }

        [Fact]
        public void EachLevelLandsAtItsOwnHostLevel()
        {
            var lines = Capture(null, l =>
            {
                l.Error(new InvalidOperationException("boom"), "failed {Id}", 1);
                l.Error("failed {Id}", 2);
                l.Information("done {Id}", 3);
                // Fatal is expected to land under ERROR too.
                l.Write(LogEventLevel.Fatal, new InvalidOperationException("down"), "fatal {Id}", 4);
            });

            // The exceptions are never thrown, so they have no stack trace and each event stays on
            // one line.
            Assert.Equal(4, lines.Length);
            Assert.StartsWith("ERROR failed 1 System.InvalidOperationException: boom", lines[0]);
            Assert.Equal(new[] { "ERROR failed 2", "INFO done 3" }, lines[1..3]);
            Assert.StartsWith("ERROR fatal 4 System.InvalidOperationException: down", lines[3]);
        }
    }
}
