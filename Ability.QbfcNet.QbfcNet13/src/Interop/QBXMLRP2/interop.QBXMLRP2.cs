/*
 * Declares COM interop contracts for the QBXMLRP2 library: one imported preferences interface and
 * five enums for file mode, connection type, preference levels and release level. Warning 1591,
 * for missing XML doc comments, is disabled for the whole file and restored at its end.
 */
#pragma warning disable 1591

namespace Interop.QBXMLRP2
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ComImport with this GUID binds the interface to an existing COM interface rather than
    /// defining a new one, so its members must keep their declared order and DispIds to line up
    /// with the COM side.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("4277578A-9687-4EBC-8586-1CA4759B17C3")]
    [System.Runtime.InteropServices.ComImportAttribute()]
    public interface IAuthPreferences {
        
        /// <summary>
        /// Each Get method takes a string marshalled as a BSTR and returns a VARIANT_BOOL or an
        /// enum, while each Put method passes only the new value.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(1)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool WasAuthPreferencesObeyed([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ticket);
        
        [System.Runtime.InteropServices.DispIdAttribute(2)]
        [return: System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)]
        bool GetIsReadOnly([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ticket);
        
        /// <summary>
        /// VariantBool marshals true as -1 and false as 0, the COM VARIANT_BOOL convention.
        /// </summary>
        [System.Runtime.InteropServices.DispIdAttribute(3)]
        void PutIsReadOnly([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.VariantBool)] bool isReadOnly);
        
        [System.Runtime.InteropServices.DispIdAttribute(4)]
        QBXMLRPUnattendedModePrefType GetUnattendedModePref([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ticket);
        
        [System.Runtime.InteropServices.DispIdAttribute(5)]
        void PutUnattendedModePref([System.Runtime.InteropServices.InAttribute()] QBXMLRPUnattendedModePrefType unattendedModePref);
        
        [System.Runtime.InteropServices.DispIdAttribute(6)]
        QBXMLRPPersonalDataPrefType GetPersonalDataPref([System.Runtime.InteropServices.InAttribute()] [System.Runtime.InteropServices.MarshalAsAttribute(System.Runtime.InteropServices.UnmanagedType.BStr)] string ticket);
        
        [System.Runtime.InteropServices.DispIdAttribute(7)]
        void PutPersonalDataPref([System.Runtime.InteropServices.InAttribute()] QBXMLRPPersonalDataPrefType personalDataPref);
    }
    
    /// <summary>
    /// Enum values are explicit because they cross the COM boundary as plain integers and must
    /// match the library's numbering.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("1BF2FE55-3BE7-44F7-AEC4-157814B73ADB")]
    public enum QBFileMode {
        
        qbFileOpenSingleUser = 0,
        
        qbFileOpenMultiUser = 1,
        
        qbFileOpenDoNotCare = 2,
    }
    
    public enum QBXMLRPConnectionType {
        
        unknown = 0,
        
        localQBD = 1,
        
        remoteQBD = 2,
        
        localQBDLaunchUI = 3,
        
        remoteQBOE = 4,
    }
    
    /// <summary>
    /// Numbering starts at 1, so default(QBXMLRPPersonalDataPrefType), which is 0, names no member.
    /// </summary>
    public enum QBXMLRPPersonalDataPrefType {
        
        pdpRequired = 1,
        
        pdpOptional = 2,
        
        pdpNotNeeded = 3,
    }
    
    public enum QBXMLRPReleaseLevel {
        
        preAlpha = 0,
        
        alpha = 1,
        
        beta = 2,
        
        release = 3,
    }
    
    /// <summary>
    /// As with the personal data enum, 0 is not a named value here.
    /// </summary>
    public enum QBXMLRPUnattendedModePrefType {
        
        umpRequired = 1,
        
        umpOptional = 2,
    }
}

#pragma warning restore 1591
