/*
 * Options object for list metadata with a single IncludeMaxCapacity flag.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IIncludeListMetaData : IQBBase
	{
		IQBBoolType IncludeMaxCapacity { get; }
	}
}
