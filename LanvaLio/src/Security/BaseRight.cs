/*
 * Six fixed right instances, each carrying an upper-case code; Execute, for example, has
 * "EXECUTE". The private constructor allows no other instances, so a right can be tested with ==
 * against these fields.
 */
namespace LanvaLio.Security
{
    /// <summary>
    /// The rights a security rule grants or denies; compared by reference.
    /// </summary>
    public sealed class BaseRight
    {
        public static readonly BaseRight Create = new BaseRight("CREATE");
        public static readonly BaseRight Read = new BaseRight("READ");
        public static readonly BaseRight Update = new BaseRight("UPDATE");
        public static readonly BaseRight Delete = new BaseRight("DELETE");
        public static readonly BaseRight Move = new BaseRight("MOVE");
        public static readonly BaseRight Execute = new BaseRight("EXECUTE");

        private BaseRight(string code)
        {
            Code = code;
        }

        public string Code { get; }
    }
}
