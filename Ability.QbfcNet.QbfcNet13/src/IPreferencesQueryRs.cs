/*
 * Response carrying one IPreferencesRet rather than a list.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPreferencesQueryRs : IResponse
	{
		IPreferencesRet PreferencesRet
		{
			get;
		}
	}
}
