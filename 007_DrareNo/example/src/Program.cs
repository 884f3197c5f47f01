using System;
using System.Collections.Generic;
using System.Xml;
using DrareNo.Api;

namespace DrareNo.Example
{
    /// <summary>
    /// Files one document the way the capture client does:
    ///   DrareNo.Example.exe config.xml type name [Label=value ...] [file ...] [--base dir] [--log file]
    /// The connector is the config's target, loaded from the base directory (the connectors'
    /// folder; by default this program's).
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: DrareNo.Example config.xml type name [Label=value ...] [file ...] [--base dir] [--log file]");
                return 2;
            }

            var fields = new Dictionary<string, string>();
            var files = new List<string>();
            string baseDirectory = null, logFile = null;
            for (int i = 3; i < args.Length; i++)
            {
                if (args[i] == "--base" && i + 1 < args.Length)
                    baseDirectory = args[++i];
                else if (args[i] == "--log" && i + 1 < args.Length)
                    logFile = args[++i];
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
            bool done = output.Load(target) && output.Initialize(args[0], logFile, "");
            if (done)
            {
                foreach (var field in fields)
                    output.SetField(field.Key, field.Value);
                done = output.AddObject(args[1], args[2], files);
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
