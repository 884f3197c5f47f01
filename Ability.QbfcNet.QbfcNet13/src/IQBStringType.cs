/*
 * String wrapper exposing its max length as a string, as a per-edition string and as an int.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IQBStringType : IQBBaseType<string>
	{
		string GetMaxLength();

		string GetMaxLengthByEdition(ENQuickBooksEdition qbEdition);

		int MaxLength
		{
			get;
		}

	}
}
