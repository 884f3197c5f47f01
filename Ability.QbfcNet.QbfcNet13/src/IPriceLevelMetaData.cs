/*
 * Read-only price level metadata exposing one integer wrapper, MaxCapacity.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPriceLevelMetaData : IQBBase
	{
		IQBIntType MaxCapacity
		{
			get;
		}
	}
}
