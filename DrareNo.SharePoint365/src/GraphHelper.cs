/*
 * Declares the shapes Json.NET maps Graph request and response bodies onto: sites, lists with
 * their content types and columns, drives and drive items, upload sessions and list items. Each
 * JsonProperty string is the JSON member name, so a C# property can be renamed freely, but
 * changing the attribute string changes what is sent and read. The computed members of
 * JsonGraphFileItem carry JsonIgnore, so they are neither sent nor read.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace DrareNo.SharePoint365
{
    /// <summary>
    /// The Graph resources the wrapper reads and writes, as JSON objects (members named as Graph
    /// names them). Collections carry their items in "value".
    /// </summary>
    internal static class GraphHelper
    {
        public class JsonGraphSite
        {
            [JsonProperty("id")] public string Id { get; set; }
        }

        public class JsonGraphListInfo
        {
            /// <summary>
            /// The list template name, such as documentLibrary or genericList.
            /// </summary>
            [JsonProperty("template")] public string Template { get; set; }
        }

        public class JsonGraphList
        {
            [JsonProperty("id")] public string Id { get; set; }
            [JsonProperty("displayName")] public string DisplayName { get; set; }
            [JsonProperty("list")] public JsonGraphListInfo List { get; set; }
        }

        public class JsonGraphListCollection
        {
            [JsonProperty("value")] public List<JsonGraphList> Value { get; set; }
        }

        public class JsonGraphDrive
        {
            [JsonProperty("id")] public string Id { get; set; }
        }

        /// <summary>
        /// Has no members: Json.NET still creates it when the answer holds a folder object, and
        /// IsFolder tests only whether it is present.
        /// </summary>
        public class JsonGraphFolderFacet
        {
        }

        public class JsonGraphItemReference
        {
            [JsonProperty("path")] public string Path { get; set; }
        }

        /// <summary>
        /// A drive item (file or folder); also the answer of its listItem, whose id is the list item id.
        /// </summary>
        public class JsonGraphFileItem
        {
            [JsonProperty("id")] public string Id { get; set; }
            [JsonProperty("name")] public string Name { get; set; }
            [JsonProperty("webUrl")] public string WebUrl { get; set; }
            [JsonProperty("folder")] public JsonGraphFolderFacet Folder { get; set; }
            [JsonProperty("parentReference")] public JsonGraphItemReference ParentReference { get; set; }
            /// <summary>
            /// Graph reads this annotation on a created item to choose what happens when the name
            /// is already taken: fail, replace or rename.
            /// </summary>
            [JsonProperty("@microsoft.graph.conflictBehavior")] public string ConflictBehavior { get; set; }

            [JsonIgnore] public string Type => IsFolder() ? "Folder" : "Document";
            /// <summary>
            /// Joins the parent path and the name. A parent path "/drive/root:/Docs" and name
            /// "a.pdf" give "/drive/root:/Docs/a.pdf"; with no parent reference the result is
            /// "/a.pdf".
            /// </summary>
            [JsonIgnore] public string Path => (ParentReference?.Path ?? "") + "/" + Name;

            public bool IsFolder()
            {
                return Folder != null;
            }
        }

        public class JsonGraphFileItems
        {
            [JsonProperty("value")] public List<JsonGraphFileItem> Value { get; set; }
        }

        /// <summary>
        /// The body of createUploadSession.
        /// </summary>
        public class JsonGraphItem
        {
            [JsonProperty("item")] public JsonGraphFileItem Item { get; set; }
            /// <summary>
            /// A bool, so it is always sent. False asks Graph to commit the file once its last byte
            /// arrives; true leaves the commit to a later call.
            /// </summary>
            [JsonProperty("deferCommit")] public bool DeferCommit { get; set; }
        }

        public class JsonGraphUploadSession
        {
            [JsonProperty("uploadUrl")] public string UploadUrl { get; set; }
        }

        public class JsonGraphUploadFragment
        {
            /// <summary>
            /// The ranges Graph still wants, each "start-end" or open-ended "start-", such as "26-"
            /// after bytes 0 to 25 have been received.
            /// </summary>
            [JsonProperty("nextExpectedRanges")] public List<string> NextExpectedRanges { get; set; }
        }

        public class JsonGraphListItemFieldValueSet
        {
            /// <summary>
            /// Json.NET puts every member of fields that no property maps into this dictionary,
            /// keyed by column name. When serializing, it writes the entries back out as members of
            /// fields.
            /// </summary>
            [JsonExtensionData] public IDictionary<string, object> AdditionalData { get; set; }
        }

        public class JsonGraphContentTypeInfo
        {
            [JsonProperty("id")] public string Id { get; set; }
        }

        public class JsonGraphListItem
        {
            [JsonProperty("contentType")] public JsonGraphContentTypeInfo ContentType { get; set; }
            [JsonProperty("fields")] public JsonGraphListItemFieldValueSet Fields { get; set; }
        }

        public class JsonGraphListItems
        {
            [JsonProperty("value")] public List<JsonGraphListItem> Value { get; set; }
        }

        public class JsonGraphListContentType
        {
            [JsonProperty("id")] public string Id { get; set; }
            [JsonProperty("name")] public string Name { get; set; }
        }

        public class JsonGraphListContentTypeCollection
        {
            [JsonProperty("value")] public List<JsonGraphListContentType> Value { get; set; }
        }

        public class JsonGraphTextColumn
        {
            [JsonProperty("allowMultipleLines")] public bool AllowMultipleLines { get; set; }
        }

        public class JsonGraphChoiceColumn
        {
            [JsonProperty("choices")] public List<string> Choices { get; set; }
        }

        public class JsonGraphDateTimeColumn
        {
            [JsonProperty("format")] public string Format { get; set; }
        }

        public class JsonGraphLookupColumn
        {
            [JsonProperty("allowMultipleValues")] public bool AllowMultipleValues { get; set; }
            /// <summary>
            /// The id of the list the lookup takes its values from; columnName is the column shown
            /// from that list.
            /// </summary>
            [JsonProperty("listId")] public string ListId { get; set; }
            [JsonProperty("columnName")] public string ColumnName { get; set; }
        }

        public class JsonGraphPersonOrGroupColumn
        {
            [JsonProperty("allowMultipleSelection")] public bool AllowMultipleSelection { get; set; }
            [JsonProperty("chooseFromType")] public string ChooseFromType { get; set; }
        }

        /// <summary>
        /// Only the facet matching the column's kind is present in a Graph answer, so the other
        /// facets stay null. The bools read as false when the answer omits them.
        /// </summary>
        public class JsonGraphColumnDefinition
        {
            [JsonProperty("id")] public string Id { get; set; }
            [JsonProperty("name")] public string Name { get; set; }
            [JsonProperty("type")] public string Type { get; set; }
            [JsonProperty("hidden")] public bool Hidden { get; set; }
            [JsonProperty("readOnly")] public bool ReadOnly { get; set; }
            [JsonProperty("required")] public bool Required { get; set; }
            [JsonProperty("text")] public JsonGraphTextColumn Text { get; set; }
            [JsonProperty("choice")] public JsonGraphChoiceColumn Choice { get; set; }
            [JsonProperty("dateTime")] public JsonGraphDateTimeColumn DateTime { get; set; }
            [JsonProperty("lookup")] public JsonGraphLookupColumn Lookup { get; set; }
            [JsonProperty("personOrGroup")] public JsonGraphPersonOrGroupColumn PersonOrGroup { get; set; }
        }

        public class JsonGraphColumnDefinitionCollection
        {
            [JsonProperty("value")] public List<JsonGraphColumnDefinition> Value { get; set; }
        }

        /// <summary>
        /// The value of a hyperlink or picture column: the address and the text shown for it.
        /// </summary>
        public class JsonGraphHyperlinkOrPictureFieldValue
        {
            [JsonProperty("description")] public string Description { get; set; }
            [JsonProperty("url")] public string Url { get; set; }
        }
    }
}
