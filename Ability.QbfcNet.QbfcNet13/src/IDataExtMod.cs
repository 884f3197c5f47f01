/*
 * Request to change a data extension value, located by the same three fields as a delete.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataExtMod : IQBBase {
		IQBGUIDType OwnerID { get; }
		IQBStringType DataExtName { get; }
		IORListTxn ORListTxn { get; }
		IQBStringType DataExtValue { get; }
	}
}
