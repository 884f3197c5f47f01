using System;
using System.Collections.Generic;
using System.Xml;
using DrareNo.Api;

namespace DrareNo.Example
{
    /// <summary>
    /// Files one document the way the capture client does:
    ///   DrareNo.Example.exe config.xml type name [Label=value ...] [file ...] [--base dir] [--log file] [--param name=value ...]
    /// The connector is the config's target, loaded from the base directory (the connectors'
    /// folder; by default this program's); each --param is handed to the connector after Load.
    /// The document goes inside one batch: StartBatch and StartDocument before it, EndDocument and
    /// EndBatch after it.
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: DrareNo.Example config.xml type name [Label=value ...] [file ...] [--base dir] [--log file] [--param name=value ...]");
                return 2;
            }

            var fields = new Dictionary<string, string>();
            var parameters = new Dictionary<string, string>();
            var files = new List<string>();
            string baseDirectory = null, logFile = null;
            for (int i = 3; i < args.Length; i++)
            {
                if (args[i] == "--base" && i + 1 < args.Length)
                    baseDirectory = args[++i];
                else if (args[i] == "--log" && i + 1 < args.Length)
                    logFile = args[++i];
                else if (args[i] == "--param" && i + 1 < args.Length && args[i + 1].Contains("="))
                {
                    string parameter = args[++i];
                    parameters[parameter.Substring(0, parameter.IndexOf('='))] = parameter.Substring(parameter.IndexOf('=') + 1);
                }
                else if (args[i].Contains("="))
                    fields[args[i].Substring(0, args[i].IndexOf('='))] = args[i].Substring(args[i].IndexOf('=') + 1);
                else
                    files.Add(args[i]);
            }

            var document = new XmlDocument();
            document.Load(args[0]);
            string target = document.DocumentElement.GetAttribute("target");

            var output = new Output();
            if (baseDirectory != null)
                output.SetParameter("baseDirectory", baseDirectory);
            bool done = output.Load(target);
            if (done)
            {
                foreach (var parameter in parameters)
                    output.SetParameter(parameter.Key, parameter.Value);
                done = output.Initialize(args[0], logFile, "");
            }
            if (done)
            {
                foreach (var field in fields)
                    output.SetField(field.Key, field.Value);
                done = output.AddSignal("StartBatch", args[2]) && output.AddSignal("StartDocument", args[2])
                    && output.AddObject(args[1], args[2], files)
                    && output.AddSignal("EndDocument", args[2]) && output.AddSignal("EndBatch", args[2]);
                output.Finalize();
            }

            if (done)
            {
                Console.WriteLine($"{args[2]} filed through {target}");
                return 0;
            }
            var error = output.GetLastError();
            Console.WriteLine($"error {error.Code}: {error.Title}: {error.Message}");
            return 1;
        }
    }
}
