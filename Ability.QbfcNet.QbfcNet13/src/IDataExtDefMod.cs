/*
 * Request to change a data extension definition found by OwnerID and DataExtName, with
 * DataExtNewName and separate assign and remove lists for object kinds. Unlike IDataExtDefAdd, it
 * has no DataExtType member.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataExtDefMod : IQBBase {
		IQBGUIDType OwnerID { get; }
		IQBStringType DataExtName { get; }
		IQBStringType DataExtNewName { get; }
		IENAssignToObjectList AssignToObjectList { get; }
		IENRemoveFromObjectList RemoveFromObjectList { get; }
		IQBBoolType DataExtListRequire { get; }
		IQBBoolType DataExtTxnRequire { get; }
		IQBStringType DataExtFormatString { get; }
		IBSTRList IncludeRetElementList { get; }
	}
}
