/*
 * Appends timestamped, severity-tagged lines to one text file per day under the Logs configuration
 * folder. Exception and Log queue Write on a thread-pool task so the caller does not wait. Write
 * itself runs synchronously, and a one-slot semaphore lets only one append at a time reach the
 * file. Any failure inside the write is swallowed, and that entry is lost.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace Ability.CustomerDisplay.Common
{
    public static class CdsLogger
    {
        public enum PosLoggerSeverity
        {
            Info = 1,
            Verbose = 2,
            Warning = 3,
            Error = 4,
            Debug = 5,
            Fatal = 6,
            Unknown = 7
        }
        private static string Version { get; } = VersionInfo.Get();

        private static readonly SemaphoreSlim Semaphore = new SemaphoreSlim(1);

        public static void Exception(Exception ex)
        {
            if (ex == null) return;
            Task.Run(() => { Write(ex.ToString(), PosLoggerSeverity.Error); });
        }

        public static void Log(string message, [CallerMemberName]string caller = null, [CallerFilePath]string path = null, [CallerLineNumber]int lineNumber = 0)
        {
            Task.Run(() => { Write($"{message} ({path}:{caller}:{lineNumber})", PosLoggerSeverity.Info); });
        }

        public static void Write(string logMessage, PosLoggerSeverity logSeverity = PosLoggerSeverity.Info)
        {
            string logSeverityStr = logSeverity.ToString();
            string logFile = $"AbilityCustomerDisplay.{Version}.{DateTime.Now.Year:0000}-{DateTime.Now.Month:00}-{DateTime.Now.Day:00}.txt";

            Semaphore.Wait();
            try
            {
                string path = Config.GetDirectory("Logs").FullName + "\\";
                string logPath = path + logFile;

                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                // The o format gives a round-trip ISO 8601 timestamp, and the severity is
                // upper-cased and right-aligned to 8 characters, so Error becomes "   ERROR".
                File.AppendAllText(logPath, $"{DateTime.Now:o} | {logSeverityStr.ToUpper(),8} | {logMessage}{Environment.NewLine}");
            }
            catch (Exception)
            {
            }
            finally
            {
                Semaphore.Release();
            }
        }
    }
}
