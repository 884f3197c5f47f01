/*
 * Request to add a data extension value, naming its OwnerID and DataExtName and a target through
 * ORListTxnWithMacro.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataExtAdd : IQBBase {
		IQBGUIDType OwnerID { get; }
		IQBStringType DataExtName { get; }
		IORListTxnWithMacro ORListTxnWithMacro { get; }
		IQBStringType DataExtValue { get; }
	}
}
