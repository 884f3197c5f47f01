// Stand-in for IPSxCore.SystemVariables, IPSxCore.Log, IPSxCore.LogLevel and IPSxCore.FileIO of
// the IPSx host, with only the members the plug-in calls.
using System;
using System.Diagnostics;
using System.IO;

namespace IPSxCore
{
    public static class SystemVariables
    {
        public static string ApplicationName { get; set; } = "IPSx";
        public static string TempDir { get; set; } = Path.Combine(Path.GetTempPath(), "IPSx");
    }

    public enum LogLevel
    {
        Normal,
        Extended
    }

    public static class Log
    {
        public static LogLevel LogLevel { get; set; } = LogLevel.Normal;

        public static void TraceException(Exception ex)
        {
            Trace.TraceError(ex.ToString());
        }
    }

    public static class FileIO
    {
        public static bool TryDelete(string path)
        {
            try
            {
                File.Delete(path);
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
