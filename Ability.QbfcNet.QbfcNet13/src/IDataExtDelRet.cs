/*
 * Result of a value delete: the request's three identifying fields plus TimeDeleted.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataExtDelRet : IQBBase {
		IQBGUIDType OwnerID { get; }
		IQBStringType DataExtName { get; }
		IORListTxn ORListTxn { get; }
		IQBDateTimeType TimeDeleted { get; }
	}
}
