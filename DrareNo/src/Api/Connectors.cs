using System;
using System.IO;
using System.Linq;
using System.Reflection;
using DrareNo.Base;

namespace DrareNo.Api
{
    /// <summary>
    /// Finds a connector by its target name: the class DrareNo.{target}.{className}, in an
    /// assembly already loaded or else in DrareNo.{target}.dll of the base directory (by default
    /// the folder of DrareNo.dll), whose assemblies then also serve what the connector loads by name.
    /// </summary>
    internal static class Connectors
    {
        public static T Create<T>(string target, string className, string baseDirectory)
        {
            if (string.IsNullOrEmpty(target))
                throw new ICException(ErrorCode.Config, "Unknown target", "No target given");
            string name = target.StartsWith("DrareNo.", StringComparison.OrdinalIgnoreCase) ? target.Substring(8) : target;
            string typeName = $"DrareNo.{name}.{className}";
            System.Type type = AppDomain.CurrentDomain.GetAssemblies().Select(a => a.GetType(typeName)).FirstOrDefault(t => t != null);
            string file = Path.Combine(baseDirectory ?? Path.GetDirectoryName(typeof(Connectors).Assembly.Location), $"DrareNo.{name}.dll");
            if (type == null && File.Exists(file))
            {
                // What the connector asks for by name only (e.g. the reader its resources name) is
                // found beside it.
                string directory = Path.GetDirectoryName(file);
                AppDomain.CurrentDomain.AssemblyResolve += (sender, args) =>
                {
                    string dependency = Path.Combine(directory, new AssemblyName(args.Name).Name + ".dll");
                    return File.Exists(dependency) ? Assembly.LoadFrom(dependency) : null;
                };
                type = Assembly.LoadFrom(file).GetType(typeName);
            }
            if (type == null)
                throw new ICException(ErrorCode.Config, "Unknown target", $"No {typeName} in {file}");
            return (T)Activator.CreateInstance(type);
        }

        /// <summary>
        /// Traces a failed load and keeps it as the last error.
        /// </summary>
        public static ErrorMessage Failed(Exception e)
        {
            var ic = e as ICException;
            var error = new ErrorMessage { Code = ic?.Code ?? ErrorCode.Unknown, Level = ErrorLevel.Error, Title = ic?.Title ?? "Unexpected error", Message = e.Message };
            Logger.TraceLog(ErrorLevel.Error, error.Code, e.Message);
            return error;
        }
    }
}
