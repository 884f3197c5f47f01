// Stand-in for the QuickBooks SDK web service (see QbWebApiServer.cs).
//   QbWebApi.exe port user password [company.qbw]   serves http://127.0.0.1:port/ to callers with those
//                                                    Basic credentials, until Enter is pressed or, without
//                                                    input, until stopped.
using System;
using System.Threading;

namespace QbWebApi
{
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 3)
            {
                Console.Error.WriteLine("usage: QbWebApi port user password [company.qbw]");
                return 2;
            }
            using (var server = new QbWebApiServer(int.Parse(args[0]), args[1], args[2], args.Length > 3 ? args[3] : ""))
            {
                Console.WriteLine("QbWebApi on " + server.Url);
                if (Console.ReadLine() == null)
                    Thread.Sleep(Timeout.Infinite);
            }
            return 0;
        }
    }
}
