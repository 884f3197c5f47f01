using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference used for querying.
    /// </summary>
    public enum ENORDataExtDefQuery : int
    {
        /// <summary>
        /// NA (0) is the default. The query is by owner IDs or by the object the definition is
        /// assigned to.
        /// </summary>
        [Description("NA")]
        ordedqNA = 0,

        [Description("OwnerIDList")]
        ordedqOwnerIDList = 1,

        [Description("AssignToObjectList")]
        ordedqAssignToObjectList = 2,
    }
}
