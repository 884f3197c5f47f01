/*
 * Request to delete a data extension value, chosen by OwnerID, DataExtName and ORListTxn.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataExtDel : IQBBase {
		IQBGUIDType OwnerID { get; }
		IQBStringType DataExtName { get; }
		IORListTxn ORListTxn { get; }
	}
}
