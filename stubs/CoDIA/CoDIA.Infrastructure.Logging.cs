// Stand-in for the CoDIA library (CoDIA.Infrastructure.Logging), written from this project's callers.
using System;
using System.IO;

namespace CoDIA.Infrastructure.Logging
{
    /// <summary>Severity of a log entry, lowest first.</summary>
    public enum LogLevel
    {
        Verbose = 0,
        Trace = 1,
        Debug = 2,
        Notice = 3,
        Info = 4,
        Warn = 5,
        Error = 6,
        Severe = 7,
        Critical = 8,
        Off = 9
    }

    /// <summary>
    /// Static logger of the framework. Entries at or above <see cref="Level"/> are written to
    /// <see cref="Writer"/> (standard error unless the host sets another writer) and raised through
    /// <see cref="Written"/>.
    /// </summary>
    public static class Log
    {
        private static readonly object _Sync = new object();

        /// <summary>Lowest level written. The host may lower it to see the module's notices.</summary>
        public static LogLevel Level = LogLevel.Warn;

        /// <summary>Where entries go; null keeps only the <see cref="Written"/> event.</summary>
        public static TextWriter Writer = Console.Error;

        /// <summary>Raised for every entry that passes <see cref="Level"/>: level, sender, text.</summary>
        public static event Action<LogLevel, object, string> Written;

        public static void Verbose(object sender, object message, params object[] args) { Write(LogLevel.Verbose, sender, message, args); }
        public static void Trace(object sender, object message, params object[] args) { Write(LogLevel.Trace, sender, message, args); }
        public static void Debug(object sender, object message, params object[] args) { Write(LogLevel.Debug, sender, message, args); }
        public static void Notice(object sender, object message, params object[] args) { Write(LogLevel.Notice, sender, message, args); }
        public static void Info(object sender, object message, params object[] args) { Write(LogLevel.Info, sender, message, args); }
        public static void Warn(object sender, object message, params object[] args) { Write(LogLevel.Warn, sender, message, args); }
        public static void Error(object sender, object message, params object[] args) { Write(LogLevel.Error, sender, message, args); }
        public static void Severe(object sender, object message, params object[] args) { Write(LogLevel.Severe, sender, message, args); }
        public static void Critical(object sender, object message, params object[] args) { Write(LogLevel.Critical, sender, message, args); }

        public static bool IsEnabled(LogLevel level)
        {
            return level >= Level && level != LogLevel.Off;
        }

        /// <summary>Formats and writes one entry; a message with no arguments is taken as is.</summary>
        public static void Write(LogLevel level, object sender, object message, params object[] args)
        {
            if (!IsEnabled(level))
            {
                return;
            }
            string text = message == null ? string.Empty : message.ToString();
            if (args != null && args.Length > 0 && message is string)
            {
                try { text = string.Format(text, args); }
                catch (FormatException) { text = text + " " + string.Join(", ", Array.ConvertAll(args, a => a == null ? "null" : a.ToString())); }
            }
            string source = sender == null ? "-" : (sender is string ? (string)sender : sender.GetType().Name);
            lock (_Sync)
            {
                TextWriter writer = Writer;
                if (writer != null)
                {
                    writer.WriteLine("{0:HH:mm:ss.fff} [{1}] {2}: {3}", DateTime.Now, level, source, text);
                    writer.Flush();
                }
            }
            Action<LogLevel, object, string> handler = Written;
            if (handler != null)
            {
                handler(level, sender, text);
            }
        }
    }
}

namespace CoDIA.Infrastructure.Logging
{
    /// <summary>
    /// Method call tracing of the framework: entries go to <see cref="Log"/>, normal ones at Trace
    /// level, abnormal terminations at Info level.
    /// </summary>
    public static class LogTrace
    {
        /// <summary>Tracer for method entry, invocation and termination.</summary>
        public static readonly MethodTrace Method = new MethodTrace();
    }

    /// <summary>Writes the method trace entries of <see cref="LogTrace.Method"/>.</summary>
    public sealed class MethodTrace
    {
        internal MethodTrace()
        {
        }

        public void Enter(object sender)
        {
            Log.Trace(sender, "Enter");
        }

        public void Enter(object sender, string text, params object[] args)
        {
            Log.Trace(sender, "Enter: " + text + Join(args));
        }

        public void Invoke(object sender, string method, params object[] args)
        {
            Log.Trace(sender, "Invoke: " + method + Join(args));
        }

        public void Disposing(object sender)
        {
            Log.Trace(sender, "Disposing");
        }

        public void TerminateNormally(object sender, string method, params object[] results)
        {
            Log.Trace(sender, "Terminate normally: " + method + Join(results));
        }

        public void TerminateAbnormal(object sender, string method)
        {
            Log.Info(sender, "Terminate abnormally: " + method);
        }

        public void TerminateAbnormal(object sender, string method, string reason, params object[] args)
        {
            Log.Info(sender, "Terminate abnormally: " + method + ": " + reason + Join(args));
        }

        private static string Join(object[] args)
        {
            if (args == null || args.Length == 0)
            {
                return string.Empty;
            }
            return " (" + string.Join(", ", Array.ConvertAll(args, a => a == null ? "null" : a.ToString())) + ")";
        }
    }
}
