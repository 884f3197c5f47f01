/*
 * A data extension value with its OwnerID, DataExtName and DataExtValue.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataExt : IQBBase {
		IQBGUIDType OwnerID { get; }
		IQBStringType DataExtName { get; }
		IQBStringType DataExtValue { get; }
	}
}
