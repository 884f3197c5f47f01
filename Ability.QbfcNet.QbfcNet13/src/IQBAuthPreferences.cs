/*
 * Authorization preference holder built from Get and Put methods instead of properties. It pairs
 * read-only, personal data and unattended mode settings, and adds PutAuthFlags taking a raw int.
 * WasAuthPreferencesObeyed returns a bool.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IQBAuthPreferences
	{
		bool GetIsReadOnly();

		ENPersonalDataPrefType GetPersonalDataPref();

		ENUnattendedModePrefType GetUnattendedModePref();

		void PutAuthFlags(int authFlags);

		void PutIsReadOnly(bool isReadOnly);

		void PutPersonalDataPref(ENPersonalDataPrefType personalDataPref);

		void PutUnattendedModePref(ENUnattendedModePrefType unattendedModePref);

		bool WasAuthPreferencesObeyed();
	}
}
