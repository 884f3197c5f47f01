using System;
using System.Diagnostics;
using System.IO;

namespace DrareNo
{
    /// <summary>
    /// Trace output of the host and the connectors. StartTracing adds a file listener under the
    /// given name; verbose lines are written only from level 2 (extended) on.
    /// </summary>
    public static class Logger
    {
        private static int _level = 1;
        private static string _category;

        public static void StartTracing(string name, SourceLevels levels, string directory, string file, string category, int level)
        {
            StopTracing(name);
            Directory.CreateDirectory(directory);
            Trace.Listeners.Add(new TextWriterTraceListener(Path.Combine(directory, file), name) { Filter = new EventTypeFilter(levels) });
            Trace.AutoFlush = true;
            _category = category;
            _level = level;
        }

        public static void StopTracing(string name)
        {
            TraceListener listener = Trace.Listeners[name];
            if (listener == null)
                return;
            Trace.Listeners.Remove(listener);
            listener.Close();
        }

        public static void TraceVerbose(string format, params object[] args)
        {
            // Without arguments the text is written as it is, so braces in it need no escaping.
            if (_level > 1)
                Trace.WriteLine(args.Length == 0 ? format : string.Format(format, args), _category);
        }

        public static void TraceException(Exception ex)
        {
            Trace.TraceError(ex.ToString());
        }

        public static void TraceLog(ErrorLevel level, ErrorCode code, string message)
        {
            string text = code + ": " + message;
            if (level == ErrorLevel.Error)
                Trace.TraceError(text);
            else if (level == ErrorLevel.Note)
                Trace.TraceWarning(text);
            else
                Trace.TraceInformation(text);
        }
    }
}
