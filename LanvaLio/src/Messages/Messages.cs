/*
 * JSON message types exchanged with the REST API, serialized by Json.NET with camelCase property
 * names, so OriginalFileName becomes "originalFileName". Info types nest data types and MCode
 * references. MDCObjectCreateData combines properties, binary content, security, retention, an
 * index card and a tree position into one creation payload. The SI create types carry raw JSON
 * variables. The logic lies in MIndexCard's sparse index writes and in the copy constructor of
 * MAccessControlListInstanceInfo.
 */
using System.Collections.Generic;
using LanvaLio.Enums;
using LanvaLio.Types;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;

namespace LanvaLio.Messages
{
    // Messages whose members the library reads or writes; plain data with camelCase wire names.

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MServerError : IMessage
    {
        public EServerErrorNature Nature { get; set; }
        public string Message { get; set; }
        public string Details { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MLocalizedString : IMessage
    {
        public ELanguage Language { get; set; }
        public string Value { get; set; }
    }

    /// <summary>
    /// MLocalizedLabel and MLocalizedDescription add no members, so their JSON is that of
    /// MLocalizedString, a language and a value; they differ only as C# types.
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MLocalizedLabel : MLocalizedString
    {
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MLocalizedDescription : MLocalizedString
    {
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MValueChangeInfo : IMessage
    {
        public string NewValue { get; set; }
        public string OldValue { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MLocalizedValueChangeInfo : IMessage
    {
        public ELanguage Language { get; set; }
        public MValueChangeInfo Data { get; set; }
    }

    /// <summary>
    /// Value is a non-nullable EPermissionMode whose default is Allow, its first member, so a new
    /// MPermission without a set value goes out as ALLOW.
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MPermission : IMessage
    {
        public EPermissionMode Value { get; set; }
    }

    /// <summary>
    /// ResourceSelection defaults to AdminResource when left unset, while Resource is nullable and
    /// can stay empty. Each of the six permission members may be null on its own.
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MSecurityRule : IMessage
    {
        public ESecurityResourceSelection ResourceSelection { get; set; }
        public ESecurityResource? Resource { get; set; }
        public MCode ObjectClass { get; set; }
        public MCode ObjectType { get; set; }
        public MPermission CreatePermission { get; set; }
        public MPermission ReadPermission { get; set; }
        public MPermission UpdatePermission { get; set; }
        public MPermission DeletePermission { get; set; }
        public MPermission MovePermission { get; set; }
        public MPermission ExecutePermission { get; set; }
    }

    /// <summary>
    /// Inheritance places the rule's members and the entry's Type, User, Group and Role side by
    /// side in one JSON object. Type defaults to Role when unset.
    /// </summary>
    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MAccessControlListEntryData : MSecurityRule
    {
        public EAccessControlListEntryScope Type { get; set; }
        public MCode User { get; set; }
        public MCode Group { get; set; }
        public MCode Role { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MAccessControlListData : IMessage
    {
        public IList<MAccessControlListEntryData> Entries { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MAccessControlListInfo : MAccessControlListData
    {
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MAccessControlListRoleInstance : IMessage
    {
        public MCode Role { get; set; }
        public MCode Group { get; set; }
        public MCode User { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MAccessControlListInstanceData : IMessage
    {
        public MCode Acl { get; set; }
        /// <summary>
        /// Roles starts as an empty list, so roles can be added to a new instance without creating
        /// the list first.
        /// </summary>
        public IList<MAccessControlListRoleInstance> Roles { get; set; } = new List<MAccessControlListRoleInstance>();
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MAccessControlListInstanceInfo : MAccessControlListInstanceData
    {
        /// <summary>
        /// Declaring the copy constructor removes the implicit parameterless one, so it is restored
        /// here for plain construction and for deserialization.
        /// </summary>
        public MAccessControlListInstanceInfo()
        {
        }

        /// <summary>
        /// This is a shallow copy. Acl is the same MCode instance, and Roles is a new list holding
        /// the same role objects. Adding or removing roles in the copy leaves the original's list
        /// as it was, but editing a role object shows in both. other.Roles must not be null, or the
        /// List constructor throws.
        /// </summary>
        public MAccessControlListInstanceInfo(MAccessControlListInstanceInfo other)
        {
            Acl = other.Acl;
            Roles = new List<MAccessControlListRoleInstance>(other.Roles);
        }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MUserData : IMessage
    {
        /// <summary>
        /// UserLicenseType defaults to Concurrent, the first EUserLicenseType member, when not set.
        /// </summary>
        public EUserLicenseType UserLicenseType { get; set; }
        public IList<MCode> UserGroups { get; set; }
        public IList<MSecurityRule> SecurityRules { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MUserInfo : IMessage
    {
        public MCode Code { get; set; }
        public MUserData Data { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MUserGroupData : IMessage
    {
        public IList<MSecurityRule> SecurityRules { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MUserGroupInfo : IMessage
    {
        public MUserGroupData Data { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MDCObjectTypeInfo : IMessage
    {
        public MCode ObjectClass { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MDCObjectBaseProperties : IMessage
    {
        public MCode ObjectType { get; set; }
        public IList<MLocalizedDescription> Labels { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MDCObjectShortInfo : IMessage
    {
        public MCode AclInstance { get; set; }
        public MDCObjectBaseProperties Properties { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MDCObjectPosition : IMessage
    {
        /// <summary>
        /// Position can only hold LastChildOf, the sole member of its enum and so also its default.
        /// </summary>
        public EDCObjectTreePosition Position { get; set; }
        public MCode Reference { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MDCObjectRetentionData : IMessage
    {
        public MCode RetentionDefinition { get; set; }
        public bool Held { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MDCObjectSecurityData : IMessage
    {
        public MCode AclInstance { get; set; }
        public MAccessControlListInstanceData AclInstanceData { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MBinaryContentBaseInfo : IMessage
    {
        public string OriginalFileName { get; set; }
        public string MimeType { get; set; }
        public long FileSize { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MBinaryContentCheckData : IMessage
    {
        public EBinaryContentCheckAlgorithm Algorithm { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MBinaryContentCreateData : IMessage
    {
        public MBinaryContentBaseInfo BaseInfo { get; set; }
        public MBinaryContentCheckData CheckData { get; set; }
        /// <summary>
        /// Storage defaults to External, the first EBinaryContentStorageMode member, when not set.
        /// </summary>
        public EBinaryContentStorageMode Storage { get; set; }
        public BinaryData DataAsRawBinary { get; set; }
        public string DataAsPath { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MDCObjectVersionCreateData : IMessage
    {
        public MBinaryContentCreateData Data { get; set; }
        public bool GenerateBarcode { get; set; }
        public bool WorkInProgress { get; set; }
        public bool Vo { get; set; }
        public EDCObjectVersionType VersionType { get; set; }
        /// <summary>
        /// Language is nullable here, unlike the language of MLocalizedString, so a version may be
        /// created without one.
        /// </summary>
        public ELanguage? Language { get; set; }
        public MCode ParentVersion { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MDCObjectVersionUpdateData : IMessage
    {
        public MBinaryContentCreateData Data { get; set; }
        public bool GenerateBarcode { get; set; }
        public bool WorkInProgress { get; set; }
        public MCode VersionToUpdate { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MDCObjectCreateData : IMessage
    {
        public MDCObjectBaseProperties Properties { get; set; }
        public MDCObjectVersionCreateData BinaryContent { get; set; }
        public MDCObjectSecurityData SecurityData { get; set; }
        public MDCObjectRetentionData RetentionData { get; set; }
        public MCode ShortcutData { get; set; }
        public MIndexCard IndexCard { get; set; }
        public MDCObjectPosition Position { get; set; }
    }

    /// <summary>Index values: group code, then group occurrence, then field code, then values.</summary>
    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MIndexCard : IMessage
    {
        /// <summary>
        /// The outer keys are group codes and the inner keys are field codes. The camelCase
        /// strategy leaves dictionary keys as they are by default, so codes go out exactly as
        /// given.
        /// </summary>
        public Dictionary<string, List<Dictionary<string, List<string>>>> Groups { get; set; } = new Dictionary<string, List<Dictionary<string, List<string>>>>();

        /// <summary>
        /// Builds the nested structure on demand: a missing group list or field list is created,
        /// and short lists are padded so that indexes can be written in any order. For example, on
        /// an empty card SetValueForField("G", 1, "F", 2, "x") gives Groups["G"] = [{}, {"F":
        /// [null, null, "x"]}]. A negative groupIdx or valueIdx throws ArgumentOutOfRangeException
        /// from the list indexer.
        /// </summary>
        public void SetValueForField(string groupCode, int groupIdx, string fieldCode, int valueIdx, string value)
        {
            if (!Groups.TryGetValue(groupCode, out var occurrences))
            {
                Groups[groupCode] = occurrences = new List<Dictionary<string, List<string>>>();
            }
            // Pads the list with empty occurrence dictionaries up to groupIdx, so every earlier
            // occurrence exists even if it is never filled.
            while (occurrences.Count <= groupIdx)
            {
                occurrences.Add(new Dictionary<string, List<string>>());
            }
            if (!occurrences[groupIdx].TryGetValue(fieldCode, out var values))
            {
                occurrences[groupIdx][fieldCode] = values = new List<string>();
            }
            // Null placeholders keep earlier value positions. Writing to an index that already
            // exists overwrites it, and the list never shrinks.
            while (values.Count <= valueIdx)
            {
                values.Add(null);
            }
            values[valueIdx] = value;
        }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MDocumentProcessingInfo : IMessage
    {
        public MCode Id { get; set; }
        /// <summary>
        /// FSM Equals matches State against a DocumentProcessingFSM.StateEnum member name exactly,
        /// case included: Value "Processed" matches StateEnum.Processed, but "PROCESSED" does not.
        /// </summary>
        public MState State { get; set; }
        /// <summary>
        /// JRaw keeps the variables as raw JSON text. The text is written into the message
        /// unchanged and read back without binding it to any type; the SI create messages below use
        /// it the same way.
        /// </summary>
        public JRaw Variables { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MImportChannelInfo : IMessage
    {
        public MCode Code { get; set; }
        /// <summary>
        /// Compared the same way against ImportChannelFSM.StateEnum, so only the exact string "NEW"
        /// matches StateEnum.NEW.
        /// </summary>
        public MState State { get; set; }
        public IList<MLocalizedLabel> Labels { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MSIBatchCreateData : IMessage
    {
        public MCode ImportChannel { get; set; }
        public JRaw Variables { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MSIUnitCreateData : IMessage
    {
        public JRaw Variables { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MSIDocumentCreateData : IMessage
    {
        /// <summary>
        /// Spelled OriginalFilename, so its wire name is "originalFilename", unlike
        /// "originalFileName" in MBinaryContentBaseInfo. JSON keys are case-sensitive, so the two
        /// are distinct keys.
        /// </summary>
        public string OriginalFilename { get; set; }
        public JRaw Variables { get; set; }
    }

    [JsonObject(NamingStrategyType = typeof(CamelCaseNamingStrategy))]
    public class MSIPageCreateData : IMessage
    {
        public string OriginalFilename { get; set; }
        public JRaw Variables { get; set; }
    }
}
