/*
 * Request to delete a data extension definition identified by OwnerID and DataExtName.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataExtDefDel : IQBBase {
		IQBGUIDType OwnerID { get; }
		IQBStringType DataExtName { get; }
	}
}
