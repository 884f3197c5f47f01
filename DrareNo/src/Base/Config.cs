using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;

namespace DrareNo.Base
{
    /// <summary>
    /// A document or batch type the host offers, with the fields it carries.
    /// </summary>
    public class Type
    {
        public string Name { get; set; }
        public List<Field> Fields { get; set; } = new List<Field>();
    }

    public class Field
    {
        public string Label { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// What every connector configuration holds besides its connections: the host's types, the
    /// options and the log. Debug logs at Info, Warn at Note and Err at Error level; a message with
    /// a code becomes the last error the host reads back.
    /// </summary>
    public class Config
    {
        public string ProductName { get; protected set; }
        public List<Type> Types { get; } = new List<Type>();
        public Dictionary<string, string> Options { get; } = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public string LogFile { get; set; }
        public ErrorMessage LastError { get; private set; } = new ErrorMessage();

        public void Log(ErrorLevel level, ErrorCode code, string title, string msg, Exception e = null)
        {
            string text = string.IsNullOrEmpty(title) ? msg : title + ": " + msg;
            if (e != null)
                text += " (" + e.Message + ")";
            if (code != ErrorCode.NONE)
                LastError = new ErrorMessage { Code = code, Level = level, Title = title, Message = msg ?? title };
            if (!string.IsNullOrEmpty(LogFile))
                File.AppendAllText(LogFile, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} {level} {code} {text}{Environment.NewLine}");
            Logger.TraceLog(level, code, text);
            if (e != null)
                Logger.TraceException(e);
        }

        public void Debug(string msg, Exception e = null) => Log(ErrorLevel.Info, ErrorCode.NONE, null, msg, e);
        public void Debug(ErrorCode code, string title, string msg, Exception e = null) => Log(ErrorLevel.Info, code, title, msg, e);
        public void Debug(ErrorCode code, string msg, Exception e) => Log(ErrorLevel.Info, code, null, msg, e);
        public void Warn(ErrorCode code, string title, string msg, Exception e = null) => Log(ErrorLevel.Note, code, title, msg, e);
        public void Warn(ErrorCode code, string msg, Exception e) => Log(ErrorLevel.Note, code, null, msg, e);
        public void Err(ErrorCode code, string title, string msg, Exception e = null) => Log(ErrorLevel.Error, code, title, msg, e);

        /// <summary>
        /// Records where a document of the batch went, e.g. the address the target gave it.
        /// </summary>
        public void SaveTrace(int batch, int document, string url)
        {
            Log(ErrorLevel.Info, ErrorCode.NONE, null, $"Batch {batch} document {document} saved to {url}");
        }

        /// <summary>
        /// Shows the last error; true when the user confirms it.
        /// </summary>
        public virtual bool DisplayLog()
        {
            return MessageBox.Show(LastError.Message ?? "", ProductName, MessageBoxButtons.OK,
                LastError.Level == ErrorLevel.Error ? MessageBoxIcon.Error : MessageBoxIcon.Information) == DialogResult.OK;
        }
    }
}
