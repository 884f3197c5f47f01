/*
 * A returned data extension value: owner, name, value type and the value string.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataExtRet : IQBBase {
		IQBGUIDType OwnerID { get; }
		IQBStringType DataExtName { get; }
		IQBENDataExtTypeType DataExtType { get; }
		IQBStringType DataExtValue { get; }
	}
}
