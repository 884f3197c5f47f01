// Stand-in for the document server (see DocumentServer.cs).
//   LanvaLioServer.exe port seed.json   serves on http://127.0.0.1:port/ the database, users and
//                                       resources of seed.json ({"database":"DB","users":{name:password},
//                                       "resources":{resource:{code:{...}}}}), writing each request it
//                                       answers, until Enter is pressed, or, without input, until stopped.
using System;
using System.IO;
using System.Threading;
using Newtonsoft.Json.Linq;

namespace LanvaLioServer
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.Error.WriteLine("usage: LanvaLioServer port seed.json");
                return 2;
            }
            var seed = JObject.Parse(File.ReadAllText(args[1]));
            using (var server = new DocumentServer((string)seed["database"] ?? "DB", int.Parse(args[0])))
            {
                foreach (var user in (JObject)seed["users"] ?? new JObject())
                {
                    server.Users[user.Key] = (string)user.Value;
                }
                foreach (var resource in (JObject)seed["resources"] ?? new JObject())
                {
                    foreach (var item in (JObject)resource.Value)
                    {
                        server.Put(resource.Key, item.Key, item.Value);
                    }
                }
                server.Log = Console.Out;
                Console.WriteLine("Document server on " + server.Url + ", database " + server.Database);
                if (Console.ReadLine() == null)
                {
                    Thread.Sleep(Timeout.Infinite);
                }
            }
            return 0;
        }
    }
}
