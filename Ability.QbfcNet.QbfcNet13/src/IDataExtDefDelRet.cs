/*
 * Result of a definition delete: the same OwnerID and DataExtName plus TimeDeleted.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataExtDefDelRet : IQBBase {
		IQBGUIDType OwnerID { get; }
		IQBStringType DataExtName { get; }
		IQBDateTimeType TimeDeleted { get; }
	}
}
