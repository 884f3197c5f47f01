/*
 * Wire enumerations of the REST API. StringEnumConverter writes and reads each member through its
 * EnumMember string. Renaming a C# member therefore leaves the JSON unchanged, while editing an
 * EnumMember value changes both what is sent and what is accepted. Deserializing a string that
 * matches no listed value fails.
 */
using System.Runtime.Serialization;
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;

namespace LanvaLio.Enums
{
    // Wire values are the EnumMember strings (upper case, words joined by "_"); StringEnumConverter
    // writes and reads them, and ToEnumMemberValue returns them (e.g. the Pulse-Language header).
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ELanguage
    {
        /// <summary>
        /// In ELanguage the member name and the wire value coincide, so "FR" is sent for FR. In the
        /// other enums they differ: UserGroup, for example, is sent as "USER_GROUP".
        /// </summary>
        [EnumMember(Value = "EN")] EN,
        [EnumMember(Value = "FR")] FR,
        [EnumMember(Value = "DE")] DE,
        [EnumMember(Value = "NL")] NL,
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum EAccessControlListEntryScope
    {
        [EnumMember(Value = "ROLE")] Role,
        [EnumMember(Value = "USER")] User,
        [EnumMember(Value = "USER_GROUP")] UserGroup,
        [EnumMember(Value = "WORLD")] World,
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum EBinaryContentCheckAlgorithm
    {
        [EnumMember(Value = "SHA256")] Sha256,
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum EBinaryContentStorageMode
    {
        [EnumMember(Value = "EXTERNAL")] External,
        [EnumMember(Value = "HYPERLINK")] Hyperlink,
        [EnumMember(Value = "INTERNAL")] Internal,
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum EDCObjectTreePosition
    {
        [EnumMember(Value = "LAST_CHILD_OF")] LastChildOf,
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum EDCObjectVersionType
    {
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum EPermissionMode
    {
        [EnumMember(Value = "ALLOW")] Allow,
        [EnumMember(Value = "DENY")] Deny,
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum ESecurityResourceSelection
    {
        [EnumMember(Value = "ADMIN_RESOURCE")] AdminResource,
        [EnumMember(Value = "ALL_ADMIN_RESOURCES")] AllAdminResources,
        [EnumMember(Value = "ALL_RESOURCES")] AllResources,
        [EnumMember(Value = "OBJECT_CLASS_RESOURCES")] ObjectClassResources,
        [EnumMember(Value = "OBJECT_RESOURCES")] ObjectResources,
        [EnumMember(Value = "OBJECT_TYPE_RESOURCES")] ObjectTypeResources,
    }

    /// <summary>
    /// Read into MServerError.Nature; an error nature outside these four strings makes
    /// deserializing the error fail.
    /// </summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum EServerErrorNature
    {
        [EnumMember(Value = "SECURITY")] Security,
        [EnumMember(Value = "SYSTEM")] System,
        [EnumMember(Value = "UNKNOWN_INSTANCE")] UnknownInstance,
        [EnumMember(Value = "USER")] User,
    }

    [JsonConverter(typeof(StringEnumConverter))]
    public enum EUserLicenseType
    {
        [EnumMember(Value = "CONCURRENT")] Concurrent,
        [EnumMember(Value = "CONCURRENT_NO_WORKFLOW")] ConcurrentNoWorkflow,
        [EnumMember(Value = "CONCURRENT_READ_ONLY")] ConcurrentReadOnly,
        [EnumMember(Value = "GUARANTEED")] Guaranteed,
        [EnumMember(Value = "GUARANTEED_NO_WORKFLOW")] GuaranteedNoWorkflow,
        [EnumMember(Value = "GUARANTEED_READ_ONLY")] GuaranteedReadOnly,
    }

    /// <summary>Security resource of a <see cref="LanvaLio.Security.BaseResource"/>; object resources start with "OBJ".</summary>
    [JsonConverter(typeof(StringEnumConverter))]
    public enum ESecurityResource
    {
        /// <summary>
        /// Each of these five members has a matching BaseResource instance. MSecurityRule.Resource
        /// holds this enum as nullable, so a rule may leave it unset.
        /// </summary>
        [EnumMember(Value = "OBJECTS")] Objects,
        [EnumMember(Value = "WORKFLOW")] Workflow,
        [EnumMember(Value = "WORKFLOW_EXECUTION")] WorkflowExecution,
        [EnumMember(Value = "WORKFLOW_EXECUTION_FORCE_DELETE")] WorkflowExecutionForceDelete,
        [EnumMember(Value = "WORKFLOW_TASKS_ON_OBJECTS")] WorkflowTasksOnObjects,
    }
}
