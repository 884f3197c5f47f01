/*
 * Wraps a QBXMLRP2 interop auth-preferences object and translates between its enum types and the
 * library's EN enums, one value at a time. The read calls pass the stored Ticket to the interop
 * object, while the write calls pass only the value. AuthPreferences must be assigned before any
 * call. A value with no mapping, in either direction, raises ArgumentOutOfRangeException instead
 * of falling back to a default.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    internal class QBAuthPreferences : IQBAuthPreferences
    {
        internal Interop.QBXMLRP2.IAuthPreferences AuthPreferences { get; set; }
        internal string Ticket { get; set; }

        public bool GetIsReadOnly()
        {
            return AuthPreferences.GetIsReadOnly(Ticket);
        }

        public ENPersonalDataPrefType GetPersonalDataPref()
        {
            // Maps each of the three interop values to the EN value of the same meaning. Any other
            // value reaches the default and throws without a parameter name.
            switch (AuthPreferences.GetPersonalDataPref(Ticket))
            {
                case Interop.QBXMLRP2.QBXMLRPPersonalDataPrefType.pdpRequired:
                    return ENPersonalDataPrefType.pdptRequired;
                case Interop.QBXMLRP2.QBXMLRPPersonalDataPrefType.pdpOptional:
                    return ENPersonalDataPrefType.pdptOptional;
                case Interop.QBXMLRP2.QBXMLRPPersonalDataPrefType.pdpNotNeeded:
                    return ENPersonalDataPrefType.pdptNotNeeded;
                default:
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        public ENUnattendedModePrefType GetUnattendedModePref()
        {
            // Only Required and Optional have mappings here, so any other value returned by the
            // interop object throws.
            switch (AuthPreferences.GetUnattendedModePref(Ticket))
            {
                case Interop.QBXMLRP2.QBXMLRPUnattendedModePrefType.umpRequired:
                    return ENUnattendedModePrefType.umptRequired;
                case Interop.QBXMLRP2.QBXMLRPUnattendedModePrefType.umpOptional:
                    return ENUnattendedModePrefType.umptOptional;
                default:
                    throw new System.ArgumentOutOfRangeException();
            }
        }

        public void PutAuthFlags(int authFlags)
        {
            // Raw auth flags cannot be set through this wrapper. Callers have to use the typed Put
            // methods below instead.
            throw new System.NotSupportedException();
        }

        public void PutIsReadOnly(bool isReadOnly)
        {
            // Unlike GetIsReadOnly, the write path passes no Ticket.
            AuthPreferences.PutIsReadOnly(isReadOnly);
        }

        public void PutPersonalDataPref(ENPersonalDataPrefType personalDataPref)
        {
            Interop.QBXMLRP2.QBXMLRPPersonalDataPrefType prefType;
            // The switch assigns prefType completely before the interop call. An unmapped value
            // therefore throws before anything is written to the interop object.
            switch (personalDataPref)
            {
                case ENPersonalDataPrefType.pdptRequired:
                    prefType = Interop.QBXMLRP2.QBXMLRPPersonalDataPrefType.pdpRequired;
                    break;
                case ENPersonalDataPrefType.pdptOptional:
                    prefType = Interop.QBXMLRP2.QBXMLRPPersonalDataPrefType.pdpOptional;
                    break;
                case ENPersonalDataPrefType.pdptNotNeeded:
                    prefType = Interop.QBXMLRP2.QBXMLRPPersonalDataPrefType.pdpNotNeeded;
                    break;
                default:
                    throw new System.ArgumentOutOfRangeException(nameof(personalDataPref), personalDataPref, null);
            }

            AuthPreferences.PutPersonalDataPref(prefType);
        }

        public void PutUnattendedModePref(ENUnattendedModePrefType unattendedModePref)
        {
            Interop.QBXMLRP2.QBXMLRPUnattendedModePrefType prefType;
            // Same rule as above: an unmapped value, such as an int cast to the enum, throws here,
            // and PutUnattendedModePref is never called.
            switch (unattendedModePref)
            {
                case ENUnattendedModePrefType.umptRequired:
                    prefType = Interop.QBXMLRP2.QBXMLRPUnattendedModePrefType.umpRequired;
                    break;
                case ENUnattendedModePrefType.umptOptional:
                    prefType = Interop.QBXMLRP2.QBXMLRPUnattendedModePrefType.umpOptional;
                    break;
                default:
                    throw new System.ArgumentOutOfRangeException(nameof(unattendedModePref), unattendedModePref, null);
            }

            AuthPreferences.PutUnattendedModePref(prefType);
        }

        public bool WasAuthPreferencesObeyed()
        {
            // Queries the interop object, with the same Ticket, on whether the preferences set
            // through the Put methods were honoured.
            return AuthPreferences.WasAuthPreferencesObeyed(Ticket);
        }
    }
}
