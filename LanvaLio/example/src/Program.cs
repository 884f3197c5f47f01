/*
 * Command-line sample that connects to the server URI for the given database, signs in as a user,
 * lists every import channel that an empty search returns, and signs out. It prints each channel's
 * code, state and labels. Exit code 2 means fewer than four arguments, 1 means a ServiceException
 * from any step, and 0 means success.
 */
using System;
using System.Linq;
using LanvaLio.Connection;
using LanvaLio.Exceptions;
using LanvaLio.Messages;
using LanvaLio.Services;

namespace LanvaLio.Example
{
    /// <summary>
    /// Signs in to a document server as a user, lists its import channels and signs out:
    ///   LanvaLio.Example.exe server database user password [clientId clientSecret]
    /// </summary>
    public static class Program
    {
        public static int Main(string[] args)
        {
            if (args.Length < 4)
            {
                Console.Error.WriteLine("usage: LanvaLio.Example server database user password [clientId clientSecret]");
                return 2;
            }
            var connection = new Connection.Connection(new Uri(args[0]), new ConnectionContext { Database = args[1] });
            try
            {
                // SignInUser takes the client id, the client secret, the user and the password, in
                // that order. With only four arguments the client id falls back to
                // "LanvaLio.Example" and the secret to an empty string.
                connection.SignInUser(args.Length > 4 ? args[4] : "LanvaLio.Example", args.Length > 5 ? args[5] : "", args[2], args[3]);
                Console.WriteLine($"signed in to {args[0]} database {args[1]} as {args[2]}");

                // The service comes from a ServiceFactory bound to this signed-in connection, and
                // empty search criteria are passed to it.
                var channels = new ServiceFactory(connection).GetService<IImportChannelService>().Search(new MImportChannelSearchCriteria());
                Console.WriteLine($"{channels.Count} import channel(s)");
                // A null State prints nothing and null Labels print no pairs; each label is
                // printed as "language: value" and the pairs are joined by commas.
                foreach (var channel in channels)
                    Console.WriteLine($"  {channel.Code.Code} {channel.State?.Value} {string.Join(", ", (channel.Labels ?? new MLocalizedLabel[0]).Select(l => l.Language + ": " + l.Value))}");

                connection.SignOut();
                Console.WriteLine("signed out");
                return 0;
            }
            catch (ServiceException e)
            {
                Console.WriteLine($"error {e.StatusCode}: {e.Message} {e.Details}");
                return 1;
            }
        }
    }
}
