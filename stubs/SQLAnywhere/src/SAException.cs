// Stand-in for iAnywhere.Data.SQLAnywhere.SAException (SQL Anywhere ADO.NET provider): carries the
// PostgreSQL error that took the place of a SQL Anywhere one.
using System;
using Npgsql;

namespace iAnywhere.Data.SQLAnywhere
{
    public sealed class SAException : Exception
    {
        public SAException(string message, Exception innerException) : base(message, innerException)
        {
        }

        internal static void Wrap(Action action) => Wrap(() => { action(); return 0; });

        internal static T Wrap<T>(Func<T> func)
        {
            try
            {
                return func();
            }
            catch (NpgsqlException ex)
            {
                throw new SAException(ex.Message, ex);
            }
        }
    }
}
