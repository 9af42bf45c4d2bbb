// Stand-in for the front end's plugin API: the log writes each line to standard output.
using System;

namespace Resto.Front.Api
{
    /// <summary>
    /// Hands plugins the front end's log.
    /// </summary>
    public static class PluginContext
    {
        public static PluginLog Log { get; } = new PluginLog();
    }

    /// <summary>
    /// Writes each message to standard output after its level.
    /// </summary>
    public class PluginLog
    {
        public void Info(string message) => Console.WriteLine("INFO " + message);
        public void Warn(string message) => Console.WriteLine("WARN " + message);
        public void Error(string message) => Console.WriteLine("ERROR " + message);
        public void Error(string message, Exception exception) => Console.WriteLine("ERROR " + message + " " + exception);
    }
}
