/*
 * Metadata exposing a single MaxCapacity integer field for sales tax codes.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISalesTaxCodeMetaData : IQBBase
	{
		IQBIntType MaxCapacity { get; }
	}
}
