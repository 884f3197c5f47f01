// Stand-in for the OAuth sign-in service (see SignInServer.cs) and for the browser the connector
// opens on its authorization page.
//   OAuthSignIn.exe [port]   serves the sign-in service on 127.0.0.1 (port 8700 by default)
//                            until Enter is pressed, or, without input, until it is stopped;
//   OAuthSignIn.exe <url>    plays the browser: opens the address and follows its redirects,
//                            which bring the code to the connector's callback listener.
using System;
using System.IO;
using System.Net;
using System.Threading;

namespace OAuthSignIn
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length > 0 && args[0].StartsWith("http", StringComparison.OrdinalIgnoreCase))
            {
                using (WebResponse response = WebRequest.Create(args[0]).GetResponse())
                    Console.WriteLine(new StreamReader(response.GetResponseStream()).ReadToEnd());
                return 0;
            }
            using (var server = new SignInServer(args.Length > 0 ? int.Parse(args[0]) : 8700))
            {
                Console.WriteLine("Sign-in service on " + server.Url);
                if (Console.ReadLine() == null)
                    Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
