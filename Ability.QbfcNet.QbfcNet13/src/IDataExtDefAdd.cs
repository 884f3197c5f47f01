/*
 * Request to define a data extension: owner and name, its value type, the object kinds it is
 * assigned to, list and transaction requirement flags, and a format string.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataExtDefAdd : IQBBase {
		IQBGUIDType OwnerID { get; }
		IQBStringType DataExtName { get; }
		IQBENDataExtTypeType DataExtType { get; }
		IENAssignToObjectList AssignToObjectList { get; }
		IQBBoolType DataExtListRequire { get; }
		IQBBoolType DataExtTxnRequire { get; }
		IQBStringType DataExtFormatString { get; }
		IBSTRList IncludeRetElementList { get; }
	}
}
