/*
 * Request kind, readable either as a string or as a short value.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IRequestType
	{
		
		string GetAsString();
		
		short GetValue();
	}
}
