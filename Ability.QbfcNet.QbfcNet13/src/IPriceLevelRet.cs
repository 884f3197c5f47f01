/*
 * Read-only price level record. It carries ListID, timestamps, EditSequence, Name, IsActive, a
 * PriceLevelType enum and an ORPriceLevelRet choice for the pricing details.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPriceLevelRet : IQBBase
	{
		IQBIDType ListID
		{
			get;
		}

		IQBDateTimeType TimeCreated
		{
			get;
		}

		IQBDateTimeType TimeModified
		{
			get;
		}

		IQBStringType EditSequence
		{
			get;
		}

		IQBStringType Name
		{
			get;
		}

		IQBBoolType IsActive
		{
			get;
		}

		IQBENPriceLevelTypeType PriceLevelType
		{
			get;
		}

		IORPriceLevelRet ORPriceLevelRet
		{
			get;
		}
	}
}
