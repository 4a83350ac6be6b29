// Stand-in for the iikoFront host's Resto.Front.Api: only what IikoSink calls, writing each log entry to the console.
using System;

namespace Resto.Front.Api
{
    public static class PluginContext
    {
        public static Log Log { get; } = new Log();
    }

    public class Log
    {
        public void Error(String message) => Write("ERROR", message);
        public void Error(String message, Exception exception) => Write("ERROR", message + " " + exception);
        public void Info(String message) => Write("INFO", message);
        public void Warn(String message) => Write("WARN", message);

        private static void Write(String level, String message) => Console.WriteLine(level + " " + message);
    }
}
