/*
 * Metadata object exposing one integer field, MaxCapacity.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IEntityMetaData : IQBBase
	{
		IQBIntType MaxCapacity { get; }
	}
}
