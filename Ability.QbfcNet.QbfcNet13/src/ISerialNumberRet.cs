/*
 * Returned serial number with an enumeration that marks it as added or removed.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISerialNumberRet : IQBBase
	{
		IQBStringType SerialNumber { get; }
		IQBENSerialNumberAddedOrRemovedType SerialNumberAddedOrRemoved { get; }
	}
}
