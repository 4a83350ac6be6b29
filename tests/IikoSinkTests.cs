/*
 * Captures console output to check that events logged through IikoSink reach PluginContext.Log in
 * order, with each message rendered in the given culture, its level mapped, and any exception text
 * appended.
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
        public void WriteToIikoSinkDeliversEachLevelToThePluginLog()
        {
            var output = new StringWriter();
            // Log entries are written to the console, so this redirect captures them for the
            // assertion.
            Console.SetOut(output);
            // ru-RU renders 1.5 as 1,5, and the Verbose minimum lets the Debug event through.
            var logger = new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(new CultureInfo("ru-RU")).CreateLogger();

            logger.Error(new InvalidOperationException("boom"), "Failed {Value}", 1.5);
            logger.Error("Error {Value}", 1.5);
            logger.Information("Info {Value}", 1.5);
            logger.Warning("Warning {Value}", 1.5);
            logger.Fatal(new InvalidOperationException("crash"), "Fatal {Value}", 1.5);
            logger.Debug("Debug {Value}", 1.5);

            // Fatal is expected as ERROR and Debug as INFO.
            Assert.Equal(new[]
            {
                "ERROR Failed 1,5 System.InvalidOperationException: boom",
                "ERROR Error 1,5",
                "INFO Info 1,5",
                "WARN Warning 1,5",
                "ERROR Fatal 1,5 System.InvalidOperationException: crash",
                "INFO Debug 1,5",
            }, output.ToString().Split(new[] { Environment.NewLine }, StringSplitOptions.RemoveEmptyEntries));
        }
    }
}
