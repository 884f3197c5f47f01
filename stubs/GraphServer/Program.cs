// Stand-in for the Microsoft Graph API of a SharePoint Online tenant (see GraphServer.cs).
//   GraphServer.exe port site.json   serves the sites of site.json on http://127.0.0.1:port/v1.0/
//                                    until Enter is pressed, or, without input, until stopped.
using System;
using System.IO;
using System.Threading;

namespace GraphServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: GraphServer port site.json");
                return 2;
            }
            using (var server = new GraphServer(int.Parse(args[0]), File.ReadAllText(args[1])))
            {
                Console.WriteLine("Graph on " + server.Url);
                if (Console.ReadLine() == null)
                    Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
