/*
 * A stored data extension definition: it repeats the add request's fields except
 * IncludeRetElementList and adds an integer DataExtID.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataExtDefRet : IQBBase {
		IQBGUIDType OwnerID { get; }
		IQBIntType DataExtID { get; }
		IQBStringType DataExtName { get; }
		IQBENDataExtTypeType DataExtType { get; }
		IENAssignToObjectList AssignToObjectList { get; }
		IQBBoolType DataExtListRequire { get; }
		IQBBoolType DataExtTxnRequire { get; }
		IQBStringType DataExtFormatString { get; }
	}
}
