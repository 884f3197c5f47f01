// Stand-in for the cloud site behind the customer display's LocatorBaseUrl: runs CloudSiteServer
// at the prefix given as the first argument (default http://127.0.0.1:22455/) until the process is stopped.
using System;
using System.Threading;

namespace CloudSite
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var prefix = args.Length > 0 ? args[0] : "http://127.0.0.1:22455/";
            using (new CloudSiteServer(prefix))
            {
                Console.WriteLine($"Cloud site stand-in at {prefix}");
                Thread.Sleep(Timeout.Infinite);
            }
        }
    }
}
