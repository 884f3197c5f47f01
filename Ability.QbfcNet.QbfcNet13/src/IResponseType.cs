/*
 * Response kind, readable either as a string or as a short value.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IResponseType
	{
		
		string GetAsString();
		
		short GetValue();
	}
}
