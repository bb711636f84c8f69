/*
 * Tests the iiko Serilog sink through captured console output: Write builds a logger with the
 * given format provider, runs the callback, and returns each written line for comparison.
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
        private static string[] Write(IFormatProvider formatProvider, Action<ILogger> write)
        {
            var output = new StringWriter();
            Console.SetOut(output);
            // A Verbose minimum level lets the Debug event reach the sink.
            write(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
            // TrimEnd drops the final newline so Split yields no empty last line.
            return output.ToString().TrimEnd().Split(Environment.NewLine);
        }

        [Fact]
        public void RendersMessageWithFormatProvider()
        {
            var formatProvider = new NumberFormatInfo { NumberDecimalSeparator = "," };

            // With a comma decimal separator, 1.5 renders as 1,5.
            Assert.Equal(new[] { "INFO Total 1,5" }, Write(formatProvider, log => log.Information("Total {Amount}", 1.5)));
        }

        [Fact]
        public void MapsLevelsToPluginLog()
        {
            var error = new Exception("broken");
            var lines = Write(null, log =>
            {
                log.Information("opened");
                log.Error("failed");
                log.Error(error, "crashed");
                log.Debug(error, "checked");
                log.Warning(error, "slow");
                log.Fatal(error, "halted");
            });

            // Debug is expected as INFO and Fatal as ERROR, with the exception text following the
            // message.
            Assert.Equal(new[]
            {
                "INFO opened",
                "ERROR failed",
                "ERROR crashed System.Exception: broken",
                "INFO checked System.Exception: broken",
                "WARN slow System.Exception: broken",
                "ERROR halted System.Exception: broken"
            }, lines);
        }
    }
}
