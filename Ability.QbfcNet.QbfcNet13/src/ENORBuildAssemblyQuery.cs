/*
 * Uses the same five-value layout as the bill, charge and invoice query selectors: orbaqNA at 0,
 * then TxnIDList, RefNumberList, RefNumberCaseSensitiveList and BuildAssemblyFilter at 1 to 4,
 * each described by its unprefixed name.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Union operator that specifies reference used for querying.
    /// </summary>
    public enum ENORBuildAssemblyQuery : int
    {
        [Description("NA")]
        orbaqNA = 0,

        [Description("TxnIDList")]
        orbaqTxnIDList = 1,

        [Description("RefNumberList")]
        orbaqRefNumberList = 2,

        [Description("RefNumberCaseSensitiveList")]
        orbaqRefNumberCaseSensitiveList = 3,

        [Description("BuildAssemblyFilter")]
        orbaqBuildAssemblyFilter = 4,
    }
}
