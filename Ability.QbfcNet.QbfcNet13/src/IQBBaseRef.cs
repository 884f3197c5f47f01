/*
 * Reference to another record, made of a ListID and a FullName.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IQBBaseRef : IQBBase
	{
		IQBIDType ListID
		{
			get;
		}

		IQBStringType FullName
		{
			get;
		}
	}
}
