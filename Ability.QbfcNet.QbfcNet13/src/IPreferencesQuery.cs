/*
 * Preferences query whose only member is an IncludeRetElementList.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IPreferencesQuery : IQBBase
	{
		IBSTRList IncludeRetElementList
		{
			get;
		}
	}
}
