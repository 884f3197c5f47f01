using System;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Basically a poor man's NLog
	/// </summary>
	internal static class Logger
	{
		/// <summary>
		/// Both values are computed once, when the class is first used, and appear in every error
		/// log.
		/// </summary>
		public static string AssemblyName { get; } = Assembly.GetExecutingAssembly().FullName;
		public static string Version { get; } = GetVersionInfo();

		private const string LogFilePrefix = "Ability.QBFC13_";
		/// <summary>
		/// Microsecond precision keeps two logs written in the same second from sharing a file
		/// name, which would overwrite the first.
		/// </summary>
		private const string LogFileTimestampFormat = "yyyy-MM-dd_HH-mm-ss_ffffff";
		private const string LogFileSuffix = ".txt";

		private static readonly string LogDir = GetLogDir();

		/// <summary>
		/// This stays open for the life of the process, so later reads continue from the last
		/// checkpoint position.
		/// </summary>
		private static FileStream _qbsdklogStream;

		public static void Log(string logText)
		{
			string logFilePath = null;

			// Log to a file
			try
			{
				string logFilename = LogFilePrefix + DateTime.Now.ToString(LogFileTimestampFormat) + LogFileSuffix;
				logFilePath = Path.Combine(LogDir, logFilename);
				File.WriteAllText(logFilePath, logText);
			}
			catch (Exception e)
			{
				// SWALLOW ALL EXCEPTIONS
				// - don't really care about being able to log
				// - will also try to clean logs at the end
				Console.WriteLine($"Failed to write to log {logFilePath}: {e}");
			}

			// This runs even when the write failed, so old logs are still pruned.
			CleanLogs();
		}

		/// <summary>
		/// A null qbsdklog, such as when the SDK log could not be read, prints an empty section.
		/// </summary>
		public static void LogError(string request, string response, string error, string qbsdklog)
		{
			var sb = new StringBuilder();

			sb.AppendLine("Assembly: " + AssemblyName);
			sb.AppendLine("Version: " + Version);
			sb.AppendLine($"Timestamp: {DateTimeOffset.Now}");
			sb.AppendLine("Error: " + error);
			sb.AppendLine();
			sb.AppendLine();

			sb.AppendLine("qbsdklog.txt:");
			sb.AppendLine(qbsdklog);
			sb.AppendLine();
			sb.AppendLine();

			sb.AppendLine("Request:");
			sb.AppendLine(PrettyPrintXml(request));
			sb.AppendLine();
			sb.AppendLine();

			sb.AppendLine("Response:");
			sb.AppendLine(PrettyPrintXml(response));
			sb.AppendLine();
			sb.AppendLine();

			Log(sb.ToString());
		}

		/// <summary>
		/// Input that is null or not XML is returned unchanged, so logging a failed request never
		/// throws.
		/// </summary>
		public static string PrettyPrintXml(this string xml)
		{
			try
			{
				using (var stream = new MemoryStream())
				{
					using (var xmlTextWriter = new XmlTextWriter(stream, Encoding.Unicode))
					{
						var xmlDocument = new XmlDocument();
						// With no resolver, loading the XML never fetches external DTDs or
						// entities.
						xmlDocument.XmlResolver = null;
						xmlDocument.LoadXml(xml);
						xmlTextWriter.Formatting = Formatting.Indented;
						xmlDocument.WriteContentTo(xmlTextWriter);
						xmlTextWriter.Flush();
						stream.Flush();
						stream.Position = 0;
						// The text is decoded by byte-order-mark detection, and that matches the
						// Unicode encoding of the writer.
						return new StreamReader(stream).ReadToEnd();
					}
				}
			}
			catch(Exception)
			{
				// swallow
				return xml;
			}
		}

		/// <summary>
		/// This marks the current end of the SDK log, so QbSdkLogGetSinceCheckpoint returns only
		/// lines written after it. A failure is ignored.
		/// </summary>
		public static void QbSdkLogCheckpoint()
		{
			try
			{
				// Open the log if not done so already
				QbSdkLogOpen();

				// Seek to the end
				_qbsdklogStream.Seek(0, SeekOrigin.End);
			}
			catch
			{
			}
		}

		private static void QbSdkLogOpen()
		{
			// Open the log if not done so already, but don't take ownership of the file
			// here or when we exit, because QuickBooks is still going to be using it.
			if (_qbsdklogStream == null)
			{
				var qbsdklogpath = Path.Combine(
					Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData),
					"Intuit", "QuickBooks", "qbsdklog.txt");

				// FileShare.ReadWrite is needed because QuickBooks keeps the file open for
				// writing. Without it, Open fails.
				_qbsdklogStream = File.Open(qbsdklogpath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);
			}
		}

		public static string QbSdkLogGetSinceCheckpoint()
		{
			try
			{
				// Open the log if not done so already
				QbSdkLogOpen();

				var sb = new StringBuilder();
				var buffer = new byte[1024];
				int count;

				// Read to end
				do
				{
					count = _qbsdklogStream.Read(buffer, 0, 1024);
					// Decoding is ASCII, so any byte above 127 becomes '?'.
					sb.Append(Encoding.ASCII.GetString(buffer, 0, count));
				} while (count >= 1024);

				return sb.ToString();
			}
			catch
			{
				return null;
			}
		}

		private static string GetVersionInfo()
		{
			var attribute = Attribute.GetCustomAttribute(Assembly.GetExecutingAssembly(), typeof(AssemblyInformationalVersionAttribute));
			return (attribute as AssemblyInformationalVersionAttribute)?.InformationalVersion;
		}

		private static void CleanLogs()
		{
			// Clean up old logs in the background
			Task.Run(() => CleanOldLogs());
		}

		private static void CleanOldLogs()
		{
			// The named mutex is machine-wide, so only one process cleans at a time. Others return
			// at once instead of waiting.
			using (var mutex = new Mutex(true, "QbfcLogCleanup", out var ownsMutex))
			{
				if (!ownsMutex)
					return; // already cleaning up

				foreach (var dirPath in new[]
				{
					LogDir,
					Path.GetTempPath(), // to clean up old logs from prev versions
				})
				{
					var logdir = new DirectoryInfo(dirPath);

					var enumerateFiles = logdir.EnumerateFiles(LogFilePrefix + "*" + LogFileSuffix, SearchOption.TopDirectoryOnly);

					// Files created more than 7 days before the current time are deleted.
					var cutoff = DateTime.Now.AddDays(-7);

					foreach (var logFile in enumerateFiles)
					{
						if(logFile.CreationTime < cutoff)
						{
							// Swallow any delete exceptions
							try
							{
								logFile.Delete();
							}
							catch
							{
							}
						}
					}
				}
			}
		}

		private static string GetLogDir()
		{
			var logDir = Path.Combine(Path.GetTempPath(), "Ability.QbfcNet");
			// CreateDirectory does nothing if the directory already exists. An exception here
			// fails the static initializer, so Logger becomes unusable.
			Directory.CreateDirectory(logDir);

			return logDir;
		}
	}
}
