/*
 * Connects a document-migration wrapper to a SharePoint site through Microsoft Graph, then creates
 * folders and uploads files into one document library and fills in their metadata. Connecting
 * resolves the site named by the "server" parameter, records every document library with its
 * drive, and loads the folder and document content types of the library named by "database". The
 * results are cached in the wrapper's fields. AddObject walks a rule set: a folder rule creates a
 * folder and makes it the current node, and a document rule uploads each file into that node. Each
 * uploaded file's list item is then patched with an index card that PrepareIndexCard builds from
 * the rule's fields and the column metadata cached by GetIndexFields and GetList. Reset or a
 * change of server, user or tenant clears the logged state, so Prepare reloads the caches on the
 * next call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Threading;
using DrareNo.Base;
using Newtonsoft.Json;

namespace DrareNo.SharePoint365
{
    internal class Wrapper : OAuthWebWrapper
    {
        /// <summary>
        /// Holds the upload position shared by every rule of one rule set during AddObject.
        /// </summary>
        public class Context
        {
            /// <summary>
            /// Drive item id of the folder that receives the next folder or document. An empty
            /// value or "/" means the library's drive root, because AddFolder and AddDocument both
            /// test for those two values.
            /// </summary>
            public string CurrentNode = "";
        }

        private string _user;
        /// <summary>
        /// Graph id of the site resolved from _server by SetDatabases. Every later request path
        /// starts with "sites/" followed by this id.
        /// </summary>
        private string _siteId;
        /// <summary>
        /// Document libraries of the site, rebuilt by SetDatabases. Init checks _database against
        /// the ids in this list.
        /// </summary>
        private List<Database> _databases;
        /// <summary>
        /// Maps a library's list id to the id of its drive. The large-file upload path is the only
        /// reader.
        /// </summary>
        private Dictionary<string, string> _drives;
        /// <summary>
        /// Cache of folder and document content types, keyed by library list id. A null value means
        /// SetObjectTypes has not run since the last Reset.
        /// </summary>
        private Dictionary<string, List<ObjectType>> _objectTypes;
        /// <summary>
        /// Cache of writable index fields, keyed by content type id. Entries come from all
        /// libraries alike and stay until Reset.
        /// </summary>
        private Dictionary<string, List<IndexField>> _indexFields;
        /// <summary>
        /// Cache of allowed values, keyed by column id. For person columns each value is stored as
        /// "id|title".
        /// </summary>
        private Dictionary<string, List<string>> _choices = new Dictionary<string, List<string>>();
        /// <summary>
        /// Built on first access to OAuthBrokerDelegate. It is set back to null when the user or
        /// tenant changes, so the next access rebuilds it for the new tenant.
        /// </summary>
        private OAuthBrokerDelegateBase _oauthBrokerDelegate;

        private string _server = "";
        private string _database = "";
        /// <summary>
        /// Defaults to the multi-tenant authority. Both UserId and OAuthBrokerDelegate also fall
        /// back to "common" when this is empty.
        /// </summary>
        private string _tenant = "common";

        /// <summary>
        /// Builds the account name handed to the OAuth layer as "oauthUser". For user "u1" and
        /// tenant "t1" it yields "u1@t1", and with the default tenant "u1@common". With no tenant
        /// it is the bare user, or "" when the user is null.
        /// </summary>
        private string UserId
        {
            get
            {
                if (!string.IsNullOrEmpty(_tenant))
                    return _user + "@" + _tenant;
                return _user ?? "";
            }
        }

        public Wrapper(ConfigBase config) : base(config)
        {
        }

        // Public section

        public override bool SetParameter(string label, string value)
        {
            // The base class handles its own labels first. Only labels it does not claim fall
            // through to the four below, and any other label returns false.
            Logger.TraceVerbose("Graph.Wrapper.SetParameter:: \"" + label + "\"");

            if (base.SetParameter(label, value))
                return true;

            // Pointing at a different site makes the cached site id and libraries stale, so both
            // the connection and the login flags drop. The comparison ignores case, so "Site" and
            // "site" count as the same value.
            if (label.Equals("server", StringComparison.InvariantCultureIgnoreCase))
            {
                if (value == null || !value.Equals(_server, StringComparison.InvariantCultureIgnoreCase))
                {
                    Logged = Connected = false;
                }
                _server = value;
                return true;
            }
            // A different library keeps the connection but clears Logged, so the next Prepare
            // reruns SetDatabases and Init against the new library id.
            if (label.Equals("database", StringComparison.InvariantCultureIgnoreCase))
            {
                if (value == null || !value.Equals(_database, StringComparison.InvariantCultureIgnoreCase))
                    Logged = false;
                _database = value;
                return true;
            }
            // A new user invalidates the token, so the broker delegate is discarded along with
            // both flags.
            if (label.Equals("user", StringComparison.InvariantCultureIgnoreCase))
            {
                if (value == null || !value.Equals(_user, StringComparison.InvariantCultureIgnoreCase))
                {
                    _oauthBrokerDelegate = null;
                    Logged = Connected = false;
                }
                _user = value;
                // The OAuth user is recomputed from the current user and tenant. It must be pushed
                // again whenever either part changes, which is why the tenant branch repeats this
                // call.
                base.SetParameter("oauthUser", UserId);
                return true;
            }
            if (label.Equals("tenant", StringComparison.InvariantCultureIgnoreCase))
            {
                if (value == null || !value.Equals(_tenant, StringComparison.InvariantCultureIgnoreCase))
                {
                    _oauthBrokerDelegate = null;
                    Logged = Connected = false;
                }
                _tenant = value;
                base.SetParameter("oauthUser", UserId);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Lazily creates the OAuth broker delegate for the current tenant.
        /// </summary>
        protected override OAuthBrokerDelegateBase OAuthBrokerDelegate
        {
            get
            {
                if (_oauthBrokerDelegate == null)
                {
                    // The configured application key is used only when both the key and the secret
                    // are set; otherwise the built-in default credentials are used. In either case
                    // an empty tenant falls back to "common", the same as UserId.
                    if (!string.IsNullOrEmpty(OauthAppKey) && !string.IsNullOrEmpty(OauthAppSecret))     // BYOK
                        _oauthBrokerDelegate = string.IsNullOrEmpty(_tenant) ? 
                            new OAuthBrokerDelegate(OauthAppKey, OauthAppSecret, "http://localhost:8691/oauth/", "common") :
                            new OAuthBrokerDelegate(OauthAppKey, OauthAppSecret, "http://localhost:8691/oauth/", _tenant);
                    else                                                                                        // Default key
                        _oauthBrokerDelegate = string.IsNullOrEmpty(_tenant) ? new OAuthBrokerDelegate("YOUR_CLIENT_ID", "YOUR_CLIENT_SECRET", "http://localhost:8691/oauth/", "common") : 
                            new OAuthBrokerDelegate("YOUR_CLIENT_ID", "YOUR_CLIENT_SECRET", "http://localhost:8691/oauth/", _tenant);
                    
                    // A configured callback replaces the redirect address given to the
                    // constructor.
                    if (!string.IsNullOrEmpty(OauthCallback))
                        _oauthBrokerDelegate.Callback = OauthCallback;
                }

                return _oauthBrokerDelegate;
            }
        }

        // Start session with Graph
        public override bool Connect()
        {
            // Connected only reflects whether the current token is valid. Logged is set only when
            // the site and library were also loaded.
            Logger.TraceVerbose("Graph.Wrapper.Connect::");

            Logged = false;
            // With a valid token, the else branch loads the libraries and the current library's
            // content types in one pass. Without one, it only runs the broker login and leaves
            // Logged false, so this call returns false and a later Prepare call completes the
            // setup.
            Connected = this.IsValid();

            if (!Connected)
            {
                // Disconnect runs before the login so that no cached state from a previous session
                // survives into the new one.
                Disconnect();
                try
                {
                    if (OauthString != null)
                    {
                        base.Config.Debug("Initializing OAuthBroker from string", null);
                        OAuthBroker.Login(OauthString);
                    }
                    else
                    {
                        string tokenPath = !string.IsNullOrEmpty(OauthPath) ? OauthPath : "<default>";
                        base.Config.Debug("Initializing OAuthBroker from path:" + tokenPath, null);
                        OAuthBroker.Login(OauthPath, OauthUser);
                    }
                }
                catch (ICException e)
                {
                    // A user who cancels or denies consent gets only a debug message, and Connect
                    // returns false. Any other broker failure is rethrown to the caller.
                    if (e.Title == "Authorization canceled" || e.Title == "Authorization denied")
                        base.Config.Debug(e.Message, null);
                    else
                        throw;
                }
            }
            else
            {
                // Get all databases in Graph
                Logged = SetDatabases() && Init();
            }

            if (Connected && Logged)
            {
                Config.Debug("Connected to Graph", null);
            }

            // Returns true only when both the site and the configured library loaded successfully.
            return Logged;
        }

        // Check if the wrapper is connected
        protected override bool Prepare()
        {
            // This guard runs at the start of every public operation. It reloads the libraries and
            // content types only when the token is valid and nothing is loaded yet, so repeated
            // calls cost no extra requests.
            if (IsValid() && !Logged)
                Logged = SetDatabases() && Init();

            return Logged;
        }

        private bool SetDatabases()
        {
            // Both collections are replaced rather than cleared, so a failed request partway
            // through leaves only the libraries found so far.
            _databases = new List<Database>();
            _drives = new Dictionary<string, string>();

            // Get Sharepoint Site

            string site_url = "/sites/" + _server;
            // Resolves the site from the server parameter, for example "/sites/" followed by the
            // configured value. The id in the response is needed for every other request path.
            GraphHelper.JsonGraphSite jsonSite = JsonHelper.FromJson<GraphHelper.JsonGraphSite>(OAuthBroker.RequestApiContent(site_url));

            _siteId = jsonSite.Id;

            GraphHelper.JsonGraphListCollection jsonLists = JsonHelper.FromJson<GraphHelper.JsonGraphListCollection>(OAuthBroker.RequestApiContent("/sites/" + _siteId + "/lists"));

            foreach (GraphHelper.JsonGraphList list in jsonLists.Value)
            {
                // Only lists built on the document-library template are recorded. Other lists of
                // the site, such as plain item lists, are ignored.
                if (list.List.Template == "documentLibrary")
                {
                    _databases.Add(new Database
                    {
                        Id = list.Id,
                        Name = list.DisplayName
                    });

                    // Each library needs one extra request to find its drive id, so the number of
                    // calls grows with the number of libraries.
                    GraphHelper.JsonGraphDrive jsonDrive = JsonHelper.FromJson<GraphHelper.JsonGraphDrive>(OAuthBroker.RequestApiContent("/sites/" + _siteId + "/lists/" + list.Id + "/drive"));

                    _drives.Add(list.Id, jsonDrive.Id);
                }
            }

            return true;
        }

        private bool SetObjectTypes(string id)
        {
            // Fetches the content types of one library and caches the folder and document types.
            // An empty id means the current library.
            Logger.TraceVerbose("Graph.Wrapper.SetObjectTypes:: \"" + id + "\"");

            if (string.IsNullOrEmpty(id))
                id = _database;

            // A cached library returns at once. When the cache does not exist yet, or the id is
            // still empty, a new dictionary replaces the cache.
            if (_objectTypes != null && !string.IsNullOrEmpty(id))
            {
                if (_objectTypes.ContainsKey(id))
                {
                    return true;
                }
            }
            else
            {
                _objectTypes = new Dictionary<string, List<ObjectType>>();
            }

            var objectTypes = new List<ObjectType>();

            GraphHelper.JsonGraphListContentTypeCollection jsonListContentTypes = JsonHelper.FromJson<GraphHelper.JsonGraphListContentTypeCollection>(OAuthBroker.RequestApiContent("sites/" + _siteId + "/lists/" + id + "/contentTypes"));

            foreach (GraphHelper.JsonGraphListContentType listContentType in jsonListContentTypes.Value)
            {
                // Only content types whose ids begin with one of these two prefixes are kept, the
                // first as the Document model and the second as the Folder model. Every other
                // content type of the library is dropped.
                if (listContentType.Id.StartsWith("0x010100"))
                    objectTypes.Add(new ObjectType() {Id = listContentType.Id, Name = listContentType.Name, Model = "Document" });

                if (listContentType.Id.StartsWith("0x012000"))
                    objectTypes.Add(new ObjectType() { Id = listContentType.Id, Name = listContentType.Name, Model = "Folder" });
            }

            // The entry is stored even when the list is empty, so that library is not queried
            // again until Reset.
            if (id != null) _objectTypes.Add(id, objectTypes);

            return true;
        }

        private bool Init()
        {
            // An empty library id leaves the wrapper unlogged without an error, so Prepare keeps
            // returning false until a library is set.
            if (string.IsNullOrEmpty(_database))
                return false;

            foreach (Database db in _databases)
            {
                if (_database.Equals(db.Id, StringComparison.InvariantCultureIgnoreCase))
                {
                    base.Config.Debug("Graph.Wrapper.Init:: Current library name set to " + _database, null);

                    return SetObjectTypes(_database);
                }
            }

            // A library id that matches none of the site's document libraries is treated as a
            // configuration error and stops the connection with an exception, instead of returning
            // false.
            throw new ICException(ErrorCode.E_INVALIDVALUE, "Invalid database");
        }

        protected override void Reset()
        {
            // Clears the broker and every cache. _database becomes null, so Init fails until the
            // "database" parameter is set again.
            _oauthBroker = null;
            _databases = new List<Database>();
            _drives = new Dictionary<string, string>();
            _database = null;
            _objectTypes = null;
            _indexFields = new Dictionary<string, List<IndexField>>();
            _choices = new Dictionary<string, List<string>>();

            Connected = Logged = false;
        }

        public override string GetPath(string id)
        {
            // An empty id maps to the empty path without a request. Any other id costs one GetNode
            // call, which returns an empty Node when the wrapper is not ready.
            if (string.IsNullOrEmpty(id))
                return "";
            Node node = GetNode(id);
            return node.Path;
        }

        public override bool Download(string id, string target)
        {
            // Writes the bytes returned for the given id to the target path and reports true once
            // they are written. It returns false only when Prepare fails, and request or file
            // errors propagate as exceptions.
            Logger.TraceVerbose("Graph.Wrapper.Download:: \"" + id + "\" \"" + target + "\"");

            if (!Prepare())
                return false;

            // The whole response is held in memory before it is written, so memory use grows with
            // the size of the file.
            using (FileStream fileOut = File.OpenWrite(target))
            {
                byte[] content = OAuthBroker.RequestApiStream("sites/" + _siteId + "/lists/" + id + "/items/" + id);

                fileOut.Write(content, 0, content.Length);
            }

            return true;
        }

        public override bool Delete(string id)
        {
            Logger.TraceVerbose("Graph.Wrapper.Delete:: \"" + id + "\"");

            if (!Prepare())
                return false;

            // Success is reported only for a 204 No Content reply. Any other status returns false.
            return OAuthBroker.RequestApiStatus("sites/" + _siteId + "/lists/" + id + "/items/" + id, "DELETE") == HttpStatusCode.NoContent;
        }

        public override Node GetNode(string id)
        {
            // Returns a Node that is filled in only when the wrapper is ready and the response
            // parses. Callers receive an empty Node rather than null on failure.
            Logger.TraceVerbose("Graph.Wrapper.GetNode:: \"" + id + "\"");

            Node node = new Node();

            if (!Prepare())
                return node;

            // "/" addresses the root of the current library's drive; any other id is looked up as
            // a drive item id in that same drive. Icon is set from the item type, the same as
            // Type.
            GraphHelper.JsonGraphFileItem jsonItem = id == "/" ? JsonHelper.FromJson<GraphHelper.JsonGraphFileItem>(OAuthBroker.RequestApiContent("sites/" + _siteId + "/lists/" + _database + "/drive/root")) : JsonHelper.FromJson<GraphHelper.JsonGraphFileItem>(OAuthBroker.RequestApiContent("sites/" + _siteId + "/lists/" + _database + "/drive/items/" + id));

            if (jsonItem != null)
            {
                node.Id = jsonItem.Id;
                node.Name = jsonItem.Name;
                node.Type = jsonItem.Type;
                node.Path = jsonItem.Path;
                node.Icon = jsonItem.Type;
            }
            else
            {
                Logger.TraceVerbose("Graph.Wrapper.GetNode(): unable to parse request response content");
            }

            return node;
        }

        public override List<Node> GetNodes(string id)
        {
            // Lists the subfolders under a folder of the current library; empty or "/" means the
            // drive root.
            Logger.TraceVerbose("Graph.Wrapper.GetNodes:: \"" + id + "\"");

            var nodes = new List<Node>();

            if (!Prepare())
                return nodes;

            GraphHelper.JsonGraphFileItems jsonItems = (String.IsNullOrEmpty(id) || id == "/") ? JsonHelper.FromJson<GraphHelper.JsonGraphFileItems>(OAuthBroker.RequestApiContent("sites/" + _siteId + "/lists/" + _database + "/drive/root/children")) : JsonHelper.FromJson<GraphHelper.JsonGraphFileItems>(OAuthBroker.RequestApiContent("sites/" + _siteId + "/lists/" + _database + "/drive/items/" + id + "/children"));
            
            if (jsonItems != null)
            {
                foreach (var item in jsonItems.Value)
                {
                    // Files are skipped, so only folders appear in the returned nodes.
                    if (!item.IsFolder()) continue;

                    nodes.Add(new Node()
                    {
                        Id = item.Id,
                        Name = item.Name,
                        Type = item.Type,
                        Path = item.Path,
                        Icon = item.Type
                    });
                }
            }

            return nodes;
        }

        public override List<Database> GetDatabases()
        {
            Logger.TraceVerbose("Graph.Wrapper.GetDatabases::");

            // When already connected, the cached libraries are returned as they stand. Otherwise,
            // if a token is valid, the list is reloaded from the site; if neither holds, an empty
            // list is returned.
            if (IsConnected() || IsValid() && SetDatabases())
                return _databases;

            return new List<Database>();
        }

        public override List<ObjectType> GetObjectTypes(string id)
        {
            // Reads the content-type cache only and never queries the server itself. A library
            // other than the current one returns an empty list unless SetObjectTypes has already
            // cached it.
            Logger.TraceVerbose("Graph.Wrapper.GetObjectTypes:: \"" + id + "\"");

            if (!Prepare())
                return new List<ObjectType>();

            if (string.IsNullOrEmpty(id))
                id = _database;

            // An empty id, an unknown library or a missing cache all lead to the same empty
            // result.
            if (_objectTypes != null && !string.IsNullOrEmpty(id))
            {
                if (_objectTypes.ContainsKey(id))
                {
                    return _objectTypes[id];
                }
            }

            return new List<ObjectType>();
        }

        public override List<IndexField> GetIndexFields(string id)
        {
            // Returns the writable columns of one content type of the current library, mapped to
            // this wrapper's field types. The result is cached by content type id.
            Logger.TraceVerbose("Graph.Wrapper.GetIndexFields:: \"" + id + "\"");

            if (!Prepare())
                return new List<IndexField>();
            
            // A cached content type returns at once. A missing cache, or an empty id, creates a
            // new dictionary and drops any fields cached so far.
            if (_indexFields != null && !string.IsNullOrEmpty(id))
            {
                if (_indexFields.ContainsKey(id))
                {
                    return _indexFields[id];
                }
            }
            else
            {
                _indexFields = new Dictionary<string, List<IndexField>>();
            }

            var indexFields = new List<IndexField>();

            // The columns come from the content type as attached to the current library, so the
            // same content type id can show different columns in another library.
            GraphHelper.JsonGraphColumnDefinitionCollection jsonContentTypeColumns = JsonHelper.FromJson<GraphHelper.JsonGraphColumnDefinitionCollection>(OAuthBroker.RequestApiContent("sites/" + _siteId + "/lists/" + _database + "/contentTypes/" + id + "/columns"));

            foreach (GraphHelper.JsonGraphColumnDefinition contentTypeColumn in jsonContentTypeColumns.Value)
            {
                // Skip hidden columns
                if (contentTypeColumn.Hidden) continue;

                // Skip readonly columns
                if (contentTypeColumn.ReadOnly) continue;

                // Each column starts as a single-valued, single-line "String" field with no list.
                // The switch below changes these defaults for each column type.
                bool required = contentTypeColumn.Required;
                bool multiple = false;
                bool multiline = false;

                string type = "String";
                bool dependent = false;

                var list = "";
                var link = "";

                switch (contentTypeColumn.Type)
                {
                    case "text":
                        break;
                    case "note":
                        // Only note columns can become multi-line; plain text columns always stay
                        // single-line.
                        multiline = contentTypeColumn.Text.AllowMultipleLines;
                        break;
                    // Choice columns point List at their own column id, which GetList later uses
                    // as its key. For example, a "multichoice" column becomes a List field with
                    // Multiple set to true.
                    case "choice":
                    case "multichoice":
                        type = "List";
                        list = contentTypeColumn.Id;
                        multiple = contentTypeColumn.Type == "multichoice";
                        break;
                    case "number":
                        type = "Number";
                        break;
                    case "currency":
                        type = "Money";
                        break;
                    case "dateTime":
                        // A date column with any format other than these two keeps the default
                        // "String" type.
                        switch (contentTypeColumn.DateTime.Format)
                        {
                            case "dateTime":
                                type = "DateTime";
                                break;
                            case "dateOnly":
                                type = "Date";
                                break;
                        }
                        break;
                    case "lookup":
                        type = "List";
                        dependent = true;
                        multiple = contentTypeColumn.Lookup.AllowMultipleValues;
                        list = contentTypeColumn.Id;
                        continue;
                    case "boolean":
                        type = "Boolean";
                        break;
                    case "user":
                        type = "List";
                        list = contentTypeColumn.Id;
                        link = "UserInfo";
                        multiple = contentTypeColumn.PersonOrGroup.AllowMultipleSelection;
                        break;
                    case "url":
                        type = "URL";
                        continue;
                    case "calculated":
                        continue;
                    case "term":
                        continue;
                    // Column types not named in the switch are marked null and skipped below.
                    default:
                        type = null;
                        break;
                }

                if (type == null)
                {
                    continue;
                }

                indexFields.Add(new IndexField()
                {
                    Name = contentTypeColumn.Name,
                    Id = contentTypeColumn.Id,
                    List = list,
                    Link = link,
                    Required = required,
                    Multiline = multiline,
                    Multiple = multiple,
                    Dependent = dependent,
                    Type = type
                });

            }

            // Adds the result to the cache. This follows the lookup above, which returns for an id
            // that is already cached, so the same key is not added twice.
            if (id != null) _indexFields.Add(id, indexFields);

            return indexFields;
        }

        public override List<string> GetList(string id)
        {
            // Returns the allowed values of one column. Values are cached by column id and loaded
            // on demand from every content type of the current library that has this column.
            Logger.TraceVerbose("Graph.Wrapper.GetList:: \"" + id + "\"");

            List<string> choices = new List<string>();

            if (!Prepare())
                return choices;

            // Repeated calls for the same column hit the cache, so PrepareIndexCard does not
            // refetch the values for each document.
            if (_choices.ContainsKey(id))
                return _choices[id];

            if (!string.IsNullOrEmpty(_database))
            {
                // Finding the owner of a column may call GetIndexFields for each content type.
                // Those calls can issue requests for content types not yet cached.
                foreach (ObjectType objType in GetObjectTypes(_database))
                {
                    List<IndexField> fields = GetIndexFields(objType.Id);

                    if (fields.Exists(f => f.Id == id))
                    {
                        // The column definition is fetched again because the cached IndexField
                        // does not keep the choice values or the lookup target.
                        GraphHelper.JsonGraphColumnDefinition jsonColumns = JsonHelper.FromJson<GraphHelper.JsonGraphColumnDefinition>(OAuthBroker.RequestApiContent("sites/" + _siteId + "/lists/" + _database + "/contentTypes/" + objType.Id + "/columns/" + id));

                        // A column shared by several content types is fetched for each of them.
                        // Each pass removes and re-adds the entry, so the last content type
                        // examined wins.
                        if (jsonColumns.Type == "choice" || jsonColumns.Type == "multichoice")
                        {
                            if (_choices.ContainsKey(jsonColumns.Id))
                                _choices.Remove(jsonColumns.Id);

                            _choices.Add(jsonColumns.Id, jsonColumns.Choice.Choices);
                        }
                        else if (jsonColumns.Type == "lookup")
                        {
                            // Lookup values are the distinct values of the source column, read
                            // from every item of the source list with only that column expanded.
                            GraphHelper.JsonGraphListItems jsonItems = JsonHelper.FromJson<GraphHelper.JsonGraphListItems>(OAuthBroker.RequestApiContent("sites/" + _siteId + "/lists/" + jsonColumns.Lookup.ListId + "/items?expand=fields(select=" + jsonColumns.Lookup.ColumnName + ")"));

                            var foundChoices = new List<string>();

                            foreach (GraphHelper.JsonGraphListItem jsonItem in jsonItems.Value)
                            {
                                if (!jsonItem.Fields.AdditionalData.ContainsKey(jsonColumns.Lookup.ColumnName)) continue;

                                object foundChoice = jsonItem.Fields.AdditionalData[jsonColumns.Lookup.ColumnName];

                                if (!foundChoices.Cast<object>().Contains(foundChoice)) foundChoices.Add(foundChoice.ToString());
                            }

                            if (_choices.ContainsKey(jsonColumns.Id))
                                _choices.Remove(jsonColumns.Id);

                            _choices.Add(jsonColumns.Id, foundChoices);
                        }
                        else if (jsonColumns.Type == "user")
                        {
                            // Person values always come from the user information list of the site
                            // collection root, whatever the current site is.
                            GraphHelper.JsonGraphListItems jsonItems = JsonHelper.FromJson<GraphHelper.JsonGraphListItems>(OAuthBroker.RequestApiContent("sites/root/lists/User Information List/items?expand=fields"));

                            var foundChoices = new List<string>();

                            foreach (GraphHelper.JsonGraphListItem jsonItem in jsonItems.Value)
                            {
                                // When the column allows people only, entries whose content type
                                // is not "Person" are left out.
                                if (((string)jsonItem.Fields.AdditionalData["ContentType"]) != "Person" && jsonColumns.PersonOrGroup.ChooseFromType == "peopleOnly") continue;
                                        
                                // Each entry is stored as "id|title". For example, user 7 titled
                                // "Ann Lee" becomes "7|Ann Lee", which PrepareIndexCard later
                                // splits back into the id.
                                foundChoices.Add((string)jsonItem.Fields.AdditionalData["id"] + "|" + (string)jsonItem.Fields.AdditionalData["Title"]);
                            
                            }

                            if (_choices.ContainsKey(jsonColumns.Id))
                                _choices.Remove(jsonColumns.Id);

                            _choices.Add(jsonColumns.Id, foundChoices);
                        }
                    }
                }
            }

            // When no content type has the column, the empty list is returned and the miss is not
            // cached, so the next call searches again.
            if (_choices.ContainsKey(id))
                return _choices[id];

            Logger.TraceVerbose("Graph.Wrapper.GetList:: key {0} not found", id);

            return choices;
        }

        public override bool AddObject<T>(T ruleSetBase, Evaluator evaluator, Dictionary<string, string> fields, IEnumerable<string> files)
        {
            // Applies each rule in order. A folder rule creates one folder, and a document rule
            // uploads every file. The CurrentNode in the rule set's context carries the target
            // folder from one rule to the next and across calls.
            Logger.TraceVerbose("Graph.Wrapper.AddObject::");

            // The files are enumerated once for every document rule, so a single materialized list
            // avoids enumerating a lazy sequence more than once.
            var fileList = files as IList<string> ?? files.ToList();

            var ruleSet = ruleSetBase as Config.RuleSet;
            if (ruleSet == null)
                throw new ICException(ErrorCode.E_INTERNALERROR, "Internal error", "Provided ruleset is incompatible");

            foreach (RuleBase ruleBase in ruleSet.Rules)
            {
                var rule = (Config.Rule)ruleBase;

                // A rule with a path resets the target folder. A rule without one continues in the
                // folder left by the previous rule.
                if (!string.IsNullOrEmpty(rule.Path))
                    ruleSet.Context.CurrentNode = rule.Path;

                List<ObjectType> objectTypes = GetObjectTypes(_database);
                ObjectType objectType = objectTypes.FirstOrDefault(o => o.Id == rule.ObjectType);
                // Only rules whose object type is a Folder content type of the current library
                // create folders. A rule whose object type is unknown falls into the document
                // branch.
                if ("Folder".Equals(objectType?.Model, StringComparison.InvariantCultureIgnoreCase))
                {
                    #region Folder
                    // Get a name
                    string name = string.IsNullOrEmpty(rule.Name) ? "name" : rule.Name;
                    // The file variables are blanked for folder names, so a name expression that
                    // uses them sees empty strings instead of values left from an earlier file.
                    evaluator.Variables["counter"] = string.Format("{0}", rule.Counter);
                    evaluator.Variables["filename"] = "";
                    evaluator.Variables["filepath"] = "";
                    evaluator.Variables["extension"] = "";
                    name = evaluator.Evaluate(name, fields);

                    // Prepare folder
                    var folder = new GraphHelper.JsonGraphFileItem()
                    {
                        Name = name,
                        Folder = new GraphHelper.JsonGraphFolderFacet(),
                        ConflictBehavior = "fail"
                    };

                    // Create folder with name
                    string result = AddFolder(ruleSet.Context.CurrentNode, folder, rule.Overwrite);

                    // If the folder was created or found, make it the current node
                    if (!string.IsNullOrEmpty(result))
                        ruleSet.Context.CurrentNode = result;

                    // The counter advances once per created folder and is kept on the rule, so a
                    // later call continues the numbering.
                    rule.Counter++;
                    
                    #endregion
                }
                else
                {
                    foreach (string file in fileList)
                    {
                        #region Documents
                        // Without a rule name, the literal expression "filename" is evaluated,
                        // with the filename variable set just below.
                        string name = string.IsNullOrEmpty(rule.Name) ? "filename" : rule.Name;
                        evaluator.Variables["counter"] = string.Format("{0}", rule.Counter);
                        evaluator.Variables["filename"] = Path.GetFileName(file);
                        evaluator.Variables["filepath"] = Path.GetFullPath(file);
                        evaluator.Variables["extension"] = GetFileExtension(file);
                        name = evaluator.Evaluate(name, fields);

                        // Upload the document
                        string documentId = AddDocument(ruleSet.Context.CurrentNode, name, new FileInfo(file), rule.Overwrite);

                        // An upload skipped on conflict returns null, so no metadata is written
                        // for it. Otherwise the drive item is resolved to its list item, because
                        // the metadata update in UpdateDocument addresses list items, not drive
                        // items.
                        if (!string.IsNullOrEmpty(documentId))
                        {
                            // Update the index card for that document
                            GraphHelper.JsonGraphFileItem jsonItem = JsonHelper.FromJson<GraphHelper.JsonGraphFileItem>(OAuthBroker.RequestApiContent("sites/" + _siteId + "/lists/" + _database + "/drive/items/" + documentId + "/listItem"));
                            if (jsonItem != null)
                                UpdateDocument(jsonItem.Id, rule, evaluator, fields);
                        }

                        // The counter advances once per file, uploaded or not. With the counter at
                        // 1 and two files, the names see "1" and "2", and the counter ends at 3.
                        rule.Counter++;
                        #endregion
                    }
                }
            }

            // Returns true whenever the loop finishes. Upload and metadata failures surface as
            // exceptions instead.
            return true;
        }

        // Private section

        private string AddFolder(string id, GraphHelper.JsonGraphFileItem folder, ConfigBase.OverWrite overwrite = ConfigBase.OverWrite.Always)
        {
            // Creates a folder under the given drive item, or under the root when the id is empty
            // or "/", and returns the new folder's id.
            try
            {
                switch (overwrite)
                {
                    case ConfigBase.OverWrite.Always:
                        {
                            break;
                        }
                    case ConfigBase.OverWrite.Never:
                        {
                            break;
                        }
                    case ConfigBase.OverWrite.Increment:
                        {
                            break;
                        }
                    case ConfigBase.OverWrite.Rename:
                        {
                            break;
                        }
                }

                // The folder object sent in the body carries its own conflict behavior. AddObject
                // sets that to "fail", so an existing name produces a 409 Conflict, which the
                // catch below handles.
                WebRequest request = (String.IsNullOrEmpty(id) || id == "/") ? OAuthBroker.GetApiRequest("sites/" + _siteId + "/lists/" + _database + "/drive/root/children", "POST") : OAuthBroker.GetApiRequest("sites/" + _siteId + "/lists/" + _database + "/drive/items/" + id + "/children", "POST");

                ((HttpWebRequest)request).ContentType = "application/json";

                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(JsonHelper.ToJson(folder));
                    writer.Flush();
                    writer.Close();
                }

                using (HttpWebResponse webResponse = (HttpWebResponse)request.GetResponse())
                {
                    using (Stream filestream = webResponse.GetResponseStream())
                    {
                        if (filestream != null)
                        {
                            using (StreamReader streamReader = new StreamReader(filestream))
                            {
                                string jsonFolder = streamReader.ReadToEnd();

                                if (!string.IsNullOrEmpty(jsonFolder))
                                {
                                    folder = JsonHelper.FromJson<GraphHelper.JsonGraphFileItem>(jsonFolder);

                                    return folder?.Id;
                                }
                            }
                        }
                    }
                }

                throw new ICException(ErrorCode.E_UNEXPECTED, "Unexpected error", "Create folder failed for an unknown reason");
            }
            catch (WebException e)
            {
                // A conflict means a folder with that name already exists. In Always mode the
                // existing folder is reused, so later uploads go into it; in every other mode the
                // conflict becomes an E_ALREADYEXIST error.
                if (e.Response is HttpWebResponse && ((HttpWebResponse)e.Response).StatusCode == HttpStatusCode.Conflict)
                {
                    if (overwrite == ConfigBase.OverWrite.Always)
                    {
                        base.Config.Debug("Folder already exists: " + folder?.Name + " -> Creation ignored", null);

                        // The existing folder is found by listing the parent's children and
                        // matching the exact, case-sensitive name among folders only. Null is
                        // returned when no such folder turns up.
                        GraphHelper.JsonGraphFileItems jsonItems = (String.IsNullOrEmpty(id) || id == "/") ? JsonHelper.FromJson<GraphHelper.JsonGraphFileItems>(OAuthBroker.RequestApiContent("sites/" + _siteId + "/lists/" + _database + "/drive/root/children")) : JsonHelper.FromJson<GraphHelper.JsonGraphFileItems>(OAuthBroker.RequestApiContent("sites/" + _siteId + "/lists/" + _database + "/drive/items/" + id + "/children"));

                        GraphHelper.JsonGraphFileItem item = jsonItems.Value.FirstOrDefault(i => i.IsFolder() && i.Name == folder.Name);

                        if (item != null) return item.Id;

                        return null;
                    }
                    else
                        throw new ICException(ErrorCode.E_ALREADYEXIST, "Folder already exists", "Folder already exists: " + folder?.Name + " -> Cannot be created");
                }

                throw;
            }
        }

        private string AddDocument(string id, string name, FileInfo localFile, ConfigBase.OverWrite overwrite = ConfigBase.OverWrite.Increment)
        {
            // Uploads one file into the given folder of the current library and returns the new
            // drive item id. Files up to 4 MiB go in a single PUT, and larger ones use a resumable
            // upload session.
            long localFileLength = localFile.Length;
            // The conflict behavior is sent to Graph with the upload, either in the URL query or
            // in the session body. Without a matching override below it stays "fail", which makes
            // an existing name return 409.
            string conflictAction = "fail";

            switch (overwrite)
            {
                case ConfigBase.OverWrite.Always:
                {
                    break;
                }
                case ConfigBase.OverWrite.Never:
                {
                    break;
                }
                case ConfigBase.OverWrite.Increment:
                {
                    conflictAction = "replace";
                    break;
                }
                case ConfigBase.OverWrite.Rename:
                {
                    conflictAction = "rename";
                    break;
                }
            }

            // 4194304 bytes is 4 MiB. A file of exactly that size still takes the single-request
            // path.
            if (localFileLength <= 4194304L)
            {
                try
                {
                    // Replace URL Tag
                    name = name.Replace("#", "%23");

                    // Get document contents
                    byte[] content = Tools.ReadContentFromFile(localFile.FullName);

                    // Prepare request
                    name = name.Replace("'", "''");

                    // An empty target is normalized to "/" so that the root branch of the request
                    // path below is chosen.
                    if (string.IsNullOrEmpty(id))
                        id = "/";

                    // The item is addressed by path, "root:/name:/content" or
                    // "items/{id}:/name:/content", which is why '#' was percent-encoded above.
                    HttpWebRequest request = (id == "/") ? OAuthBroker.GetApiRequest("sites/" + _siteId + "/lists/" + _database + "/drive/root:/" + name + ":/content?@name.conflictBehavior=" + conflictAction, "PUT") : OAuthBroker.GetApiRequest("sites/" + _siteId + "/lists/" + _database + "/drive/items/" + id + ":/" + name + ":/content?@name.conflictBehavior=" + conflictAction, "PUT");

                    request.AllowWriteStreamBuffering = true;
                    request.ContentLength = localFileLength;
                    request.ContentType = "application/octet-stream";

                    using (Stream filestream = request.GetRequestStream())
                    {
                        filestream.Write(content, 0, content.Length);
                    }

                    using (HttpWebResponse webResponse = (HttpWebResponse)request.GetResponse())
                    {
                        using (Stream filestream = webResponse.GetResponseStream())
                        {
                            if (filestream != null)
                            {
                                using (StreamReader result = new StreamReader(filestream))
                                {
                                    string jsonFileResult = result.ReadToEnd();

                                    if (!string.IsNullOrEmpty(jsonFileResult))
                                    {
                                        GraphHelper.JsonGraphFileItem item = JsonHelper.FromJson<GraphHelper.JsonGraphFileItem>(jsonFileResult);

                                        if (item != null)
                                        {
                                            // The item's web address is recorded in the trace
                                            // before the id is returned.
                                            Config.SaveTrace(0, 0, item.WebUrl);

                                            return item.Id;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                catch (WebException e)
                {
                    // In Always mode a conflict skips the file and returns null, so AddObject
                    // writes no metadata. Other modes turn the conflict into E_ALREADYEXIST, and
                    // every other error is rethrown.
                    using (HttpWebResponse httpResponse = (HttpWebResponse)e.Response)
                    {
                        if (httpResponse.StatusCode == HttpStatusCode.Conflict)
                        {
                            if (overwrite == ConfigBase.OverWrite.Always)
                            {
                                base.Config.Debug("File already exists: " + name + " -> Upload ignored", null);
                                return null;
                            }
                            
                            throw new ICException(ErrorCode.E_ALREADYEXIST, "File already exists", "File already exists: " + name + " -> Cannot be created");
                        }

                        throw;
                    }
                }
            }
            else
            {
                #region Allow upload files bigger that 4mb

                try
                {
                    // The drive id is looked up by library id in the map filled by SetDatabases.
                    // Init ensures the current library is in that map.
                    string driveId = _drives[_database];

                    // The session body carries the conflict behavior with deferCommit set to
                    // false, so the upload is committed once the last byte range arrives.
                    GraphHelper.JsonGraphFileItem jsonFileItem = new GraphHelper.JsonGraphFileItem() {ConflictBehavior = conflictAction};
                    GraphHelper.JsonGraphItem jsonItem = new GraphHelper.JsonGraphItem() { Item = jsonFileItem, DeferCommit = false };

                    // The session is created on the library's drive by path, the same way as the
                    // small upload, but under the drives route instead of the list route.
                    HttpWebRequest fileUploadSessionRequest = (String.IsNullOrEmpty(id) || id == "/") ? OAuthBroker.GetApiRequest("sites/" + _siteId + "/drives/" + driveId + "/root:/" + name + ":/createUploadSession", "POST") : OAuthBroker.GetApiRequest("sites/" + _siteId + "/drives/" + driveId + "/items/" + id + ":/" + name + ":/createUploadSession", "POST");

                    fileUploadSessionRequest.ContentType = "application/json";

                    using (StreamWriter writer = new StreamWriter(fileUploadSessionRequest.GetRequestStream()))
                    {
                        writer.Write(JsonHelper.ToJson(jsonItem));
                        writer.Flush();
                    }

                    using (HttpWebResponse webResponse = (HttpWebResponse)fileUploadSessionRequest.GetResponse())
                    {
                        string uploadUrl = null;

                        using (Stream filestream = webResponse.GetResponseStream())
                        {
                            if (filestream != null)
                            {
                                using (StreamReader result = new StreamReader(filestream))
                                {
                                    string jsonFileResult = result.ReadToEnd();

                                    if (!string.IsNullOrEmpty(jsonFileResult))
                                    {
                                        GraphHelper.JsonGraphUploadSession jsonUploadSession = JsonHelper.FromJson<GraphHelper.JsonGraphUploadSession>(jsonFileResult);

                                        if (jsonUploadSession != null)
                                        {
                                            uploadUrl = jsonUploadSession.UploadUrl;
                                        }
                                    }
                                }
                            }
                        }

                        //Establish session for upload large file
                        if (!string.IsNullOrEmpty(uploadUrl))
                        {
                            // Set only from the response to the final byte range. A null value
                            // after the chunk loop means the attempt did not complete.
                            GraphHelper.JsonGraphFileItem jsonFileProperties = null;

                            int backoffSeconds = 1;

                            #region Retry for 5 times
                            // Up to five attempts at sending the file. A retriable server error
                            // ends an attempt, and the next attempt resumes where the session left
                            // off instead of starting over.
                            for (int i = 0; i < 5; i++)
                            {
                                // This sleep also runs before the first attempt. The waits are
                                // 1, 2, 4, 8 and 16 seconds, each with up to 998 ms of random
                                // jitter added.
                                Thread.Sleep(1000 * backoffSeconds + GetRandomNumber(0, 999));
                                backoffSeconds *= 2;

                                // The first attempt starts at byte 0 with a full 4 MiB chunk,
                                // covering bytes 0 to 4194303.
                                int offset = 0;
                                int endOffset = 4194303;

                                int nextOffset = 4194304;

                                // Later attempts ask the session which ranges it still expects and
                                // resume from there.
                                if (i > 0)
                                {
                                    // GetRemaingFileUploadRanges
                                    fileUploadSessionRequest = (HttpWebRequest)WebRequest.Create(uploadUrl);
                                    fileUploadSessionRequest.Method = "GET";
                                    fileUploadSessionRequest.Headers.Add(HttpRequestHeader.Authorization, "Bearer " + OAuthBroker.GetAccessCode());
                                    fileUploadSessionRequest.Proxy = Proxy;

                                    using (HttpWebResponse webResponseFragment = (HttpWebResponse)fileUploadSessionRequest.GetResponse())
                                    {
                                        GraphHelper.JsonGraphUploadFragment jsonUploadFragment = null;

                                        using (StreamReader result = new StreamReader(webResponseFragment.GetResponseStream()))
                                        {
                                            string jsonFileResult = result.ReadToEnd();

                                            if (!string.IsNullOrEmpty(jsonFileResult))
                                            {
                                                jsonUploadFragment = JsonHelper.FromJson<GraphHelper.JsonGraphUploadFragment>(jsonFileResult);
                                            }
                                        }

                                        if (jsonUploadFragment != null)
                                        {
                                            // Only the start of the first expected range is used.
                                            // For "8388608-" the offset becomes 8388608; if
                                            // parsing fails, TryParse leaves the offset at 0.
                                            System.Int32.TryParse(jsonUploadFragment.NextExpectedRanges[0].Substring(0, jsonUploadFragment.NextExpectedRanges[0].IndexOf("-", StringComparison.Ordinal)), out offset);

                                            // The resumed chunk is capped at the end of the file.
                                            // For a 10,000,000-byte file resuming at 8388608, the
                                            // chunk covers 8388608 to 9999999.
                                            nextOffset = Math.Min(offset + 4194304, (int)localFileLength);
                                            endOffset = (nextOffset - 1);
                                        }
                                    }
                                }

                                try
                                {
                                    FileStream fileStream = new FileStream(localFile.FullName, FileMode.Open, FileAccess.Read);
                                    BinaryReader reader = new BinaryReader(fileStream);
                                    fileStream.Seek(offset, SeekOrigin.Begin);

                                    // Each pass sends the bytes from offset up to nextOffset. The
                                    // loop ends when the final response is parsed or nextOffset
                                    // moves past the file length.
                                    while (nextOffset <= localFileLength)
                                    {
                                        byte[] bytes = reader.ReadBytes(nextOffset - offset);

                                        fileUploadSessionRequest = (HttpWebRequest)WebRequest.Create(uploadUrl);
                                        fileUploadSessionRequest.Method = "PUT";
                                        fileUploadSessionRequest.ContentLength = bytes.Length;

                                        // Content-Range uses inclusive byte positions and the
                                        // total size, for example "bytes 0-4194303/10000000".
                                        fileUploadSessionRequest.Headers.Add(HttpRequestHeader.ContentRange, $"bytes {offset}-{endOffset}/" + localFileLength.ToString());

                                        fileUploadSessionRequest.Headers.Add(HttpRequestHeader.Authorization, "Bearer " + OAuthBroker.GetAccessCode());
                                        fileUploadSessionRequest.Timeout = Timeout.Infinite;
                                        fileUploadSessionRequest.ReadWriteTimeout = 60000;
                                        fileUploadSessionRequest.AllowWriteStreamBuffering = true;
                                        fileUploadSessionRequest.KeepAlive = false;
                                        fileUploadSessionRequest.Proxy = Proxy;
                                        // Each chunk uses a fresh HTTP/1.0 connection with no
                                        // keep-alive, no overall timeout and a one-minute
                                        // read/write timeout.
                                        fileUploadSessionRequest.ProtocolVersion = HttpVersion.Version10;

                                        using (Stream filestream = fileUploadSessionRequest.GetRequestStream())
                                        {
                                            filestream.Write(bytes, 0, bytes.Length);
                                        }

                                        using (HttpWebResponse webResponseFragment = (HttpWebResponse)fileUploadSessionRequest.GetResponse())
                                        {
                                            using (StreamReader result = new StreamReader(webResponseFragment.GetResponseStream()))
                                            {
                                                string jsonFragmentResult = result.ReadToEnd();

                                                if (!string.IsNullOrEmpty(jsonFragmentResult))
                                                {
                                                    // Only the reply to the range that ends at the file
                                                    // length is read as the finished item. Replies to
                                                    // earlier chunks report progress and are discarded.
                                                    if (nextOffset == localFileLength)
                                                    {
                                                        jsonFileProperties = JsonHelper.FromJson<GraphHelper.JsonGraphFileItem>(jsonFragmentResult);
                                                        break;
                                                    }
                                                }
                                            }

                                            // Advances by one chunk, capped at the file length.
                                            // For a 10,000,000-byte file the ranges are 0-4194303,
                                            // 4194304-8388607 and 8388608-9999999, and the last
                                            // read is 1,611,392 bytes.
                                            nextOffset = (endOffset + 1 + 4194304) < localFileLength ? endOffset + 1 + 4194304 : (int)localFileLength;
                                            offset = endOffset + 1;

                                            endOffset = (nextOffset - 1);
                                        }
                                    }

                                    // A completed upload records the web address in the trace and
                                    // returns the item id. Otherwise the loop goes on to the next
                                    // attempt.
                                    if (jsonFileProperties != null)
                                    {
                                        Config.SaveTrace(0, 0, jsonFileProperties.WebUrl);

                                        return jsonFileProperties.Id;
                                    }
                                }
                                catch (WebException e)
                                {
                                    using (HttpWebResponse httpResponse = (HttpWebResponse)e.Response)
                                    {
                                        // Only 500, 502, 503 and 504 lead to another attempt. Any
                                        // other status is rethrown to the outer catch.
                                        if (!(httpResponse.StatusCode == HttpStatusCode.InternalServerError || httpResponse.StatusCode == HttpStatusCode.BadGateway || httpResponse.StatusCode == HttpStatusCode.ServiceUnavailable || httpResponse.StatusCode == HttpStatusCode.GatewayTimeout)) throw;
                                    }
                                }
                            }
                            #endregion Retry for 5 times
                        }
                        else
                        {
                            // A session reply with no upload URL is treated as an unexpected
                            // failure instead of being retried.
                            throw new ICException(ErrorCode.E_UNEXPECTED, "Failed to get upload session.");
                        }
                    }
                }
                catch (WebException e)
                {
                    using (HttpWebResponse httpResponse = (HttpWebResponse)e.Response)
                    {
                        // A conflict while creating the session is always turned into
                        // E_ALREADYEXIST, even in Always mode, where only a debug message is added
                        // first.
                        if (httpResponse.StatusCode == HttpStatusCode.Conflict)
                        {
                            if (overwrite == ConfigBase.OverWrite.Always)
                            {
                                base.Config.Debug("File already exists: " + name + " -> Upload ignored", null);
                            }

                            throw new ICException(ErrorCode.E_ALREADYEXIST, "File already exists", "File already exists: " + name + " -> Cannot be created", e);
                        }
                        
                        throw;
                    }
                }

                #endregion Allow upload files bigger that 4mb
            }

            // Reached when the single upload gives no usable reply, or when all five resumable
            // attempts end without a completed item.
            return null;
        }

        /// <summary>
        /// One generator is shared by all instances and guarded by SyncLock, because Random is not
        /// safe for concurrent use.
        /// </summary>
        private static readonly Random SharedRandom = new Random();
        private static readonly object SyncLock = new object();
        private static int GetRandomNumber(int min, int max)
        {
            // Because of multi-threaded code, need to lock this code, since, Random number cannot be random due diff threads
            lock (SyncLock)
            {
                return SharedRandom.Next(min, max);
            }
        }

        private void UpdateDocument(string itemId, Config.Rule rule, Evaluator evaluator, Dictionary<string, string> fields)
        {
            // Writes the index card and, when known, the content type onto one list item of the
            // current library with a single PATCH.
            try
            {
                // Get index card
                GraphHelper.JsonGraphListItem jsonItem = new GraphHelper.JsonGraphListItem() {
                    Fields = new GraphHelper.JsonGraphListItemFieldValueSet() {
                        AdditionalData = PrepareIndexCard(rule, evaluator, fields)
                    }};

                // The content type is set only when the rule's object type belongs to the current
                // library. Otherwise the item keeps the content type it already has.
                List<ObjectType> objectTypes = GetObjectTypes(_database);
                ObjectType objectType = objectTypes.FirstOrDefault(o => o.Id == rule.ObjectType);
                if (objectType != null) jsonItem.ContentType = new GraphHelper.JsonGraphContentTypeInfo { Id = objectType.Id };

                // PATCH changes only the fields in the body, so columns missing from the index
                // card keep their current values.
                WebRequest request = OAuthBroker.GetApiRequest("sites/" + _siteId + "/lists/" + _database + "/items/" + itemId, "PATCH");

                ((HttpWebRequest)request).ContentType = "application/json";

                using (StreamWriter writer = new StreamWriter(request.GetRequestStream()))
                {
                    writer.Write(JsonHelper.ToJson(jsonItem));
                    writer.Flush();
                    writer.Close();
                }

                using (HttpWebResponse webResponse = (HttpWebResponse)request.GetResponse())
                {
                    using (Stream filestream = webResponse.GetResponseStream())
                    {
                        if (filestream != null)
                        {
                            using (StreamReader streamReader = new StreamReader(filestream))
                            {
                                string jsonResult = streamReader.ReadToEnd();

                                // Any non-empty reply counts as success. An empty body falls
                                // through to the E_UNEXPECTED error below.
                                if (!string.IsNullOrEmpty(jsonResult))
                                {
                                    return;
                                }
                            }
                        }
                    }
                }

                throw new ICException(ErrorCode.E_UNEXPECTED, "Unexpected error", "Update item failed for an unknown reason");
            }
            catch (WebException e)
            {
                var response = e.Response as HttpWebResponse;

                // The error body is read and discarded, and the original exception is always
                // rethrown.
                if (response != null && response.StatusCode != HttpStatusCode.Created)
                {
                    using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                    {
                        reader.ReadToEnd();
                    }
                }

                throw;
            }
        }

        private Dictionary<string, object> PrepareIndexCard(Config.Rule rule, Evaluator evaluator, Dictionary<string, string> fields)
        {
            // Builds the field-value map for one document. It maps each writable column of the
            // rule's content type to a rule field whose label equals the column id, converts the
            // evaluated value by column type, and keys the result by column name.
            Logger.TraceVerbose("Graph.Wrapper.PrepareIndexCard::");

            if (rule == null)
            {
                base.Config.Debug(ErrorCode.E_INVALIDPARAM, "Wrapper.PrepareIndexCard(): Invalid rule", null);
                return null;
            }

            // The fields come from the GetIndexFields cache, so hidden, read-only and unmapped
            // columns never reach the card.
            List<IndexField> indexFields = GetIndexFields(rule.ObjectType);

            var indexCard = new Dictionary<string, object>();
            Logger.TraceVerbose("Graph.Wrapper.PrepareIndexCard:: parsing index fields");
            foreach (IndexField indexField in indexFields)
            {
                Logger.TraceVerbose("Graph.Wrapper.PrepareIndexCard:: managing index field {0} ({1})", indexField.Id, indexField.Name);

                Logger.TraceVerbose("Graph.Wrapper.PrepareIndexCard:: parsing rule fields");
                // The label must match the column id exactly, with case sensitivity. Columns with
                // no matching rule field are left out of the card.
                Field field = rule.Fields.FirstOrDefault(f => f.Label.Equals(indexField.Id));
                if (field == null)
                {
                    Logger.TraceVerbose("Graph.Wrapper.PrepareIndexCard:: found no field matching index field {0} ({1})", indexField.Id, indexField.Name);
                    continue;
                }

                Logger.TraceVerbose("Graph.Wrapper.PrepareIndexCard:: found field {0} matching index field {1} ({2})", field.Label, indexField.Id, indexField.Name);

                try
                {
                    Logger.TraceVerbose("Graph.Wrapper.PrepareIndexCard:: try to evaluate field's value ({0}) against given input fields", field.Value);

                    string expression = null;

                    try
                    {
                        // A failing expression only produces a warning, and the field is then
                        // handled as if its value were empty.
                        expression = evaluator.Evaluate(field.Value, fields);
                    }
                    catch (Exception e)
                    {
                        Config.Warn(ErrorCode.E_INVALIDARG, "Invalid expression '" + field.Value + "'", e);
                    }

                    // An empty value leaves the column out of the card. For a required column this
                    // is reported as a warning, but the item is still sent.
                    if (string.IsNullOrEmpty(expression))
                    {
                        if (indexField.Required)
                        {
                            Config.Warn(ErrorCode.E_INVALIDARG, "Missing value for mandatory field " + indexField.Id + " (" + indexField.Name + ")", null);
                        }
                        continue;
                    }

                    Logger.TraceVerbose("Graph.Wrapper.PrepareIndexCard:: got value {0} for field {1} ({2})", expression, indexField.Id, indexField.Name);

                    if (indexField.Type.Equals("list", StringComparison.InvariantCultureIgnoreCase) && indexField.Dependent)
                    {
                        Logger.TraceVerbose("Graph.Wrapper.PrepareIndexCard:: preparing lookup field {0}", indexField.Name);

                        List<string> choices = GetList(indexField.List);

                        if (!indexField.Multiple)
                        {
                            if (choices != null && choices.Count > 0)
                            {
                                if (choices.Contains(expression)) indexCard.Add(indexField.Name + "LookupId", expression);
                            }
                        }
                        else
                        {
                            var tokens = new List<string>(expression.Split(new[] { ',', ';' }));

                            var foundChoices = new List<string>();

                            if (choices != null && choices.Count > 0)
                            {
                                foreach (var token in tokens)
                                {
                                    if (choices.Contains(token)) foundChoices.Add(token);
                                }
                            }

                            if (foundChoices.Any())
                            {
                                indexCard.Add(indexField.Name + "@odata.type", "Collection(Edm.String)");
                                indexCard.Add(indexField.Name + "LookupId", foundChoices);
                            }
                        }
                    }
                    else if (indexField.Type.Equals("list", StringComparison.InvariantCultureIgnoreCase) && "UserInfo".Equals(indexField.Link, StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Person columns are matched against the "id|title" entries from GetList,
                        // and only the numeric id is written, under the name plus "LookupId".
                        Logger.TraceVerbose("Graph.Wrapper.PrepareIndexCard:: preparing person or group field {0}", indexField.Name);

                        List<string> choices = GetList(indexField.List);

                        if (!indexField.Multiple)
                        {
                            if (choices != null && choices.Count > 0)
                            {
                                // A value may name the whole entry or only its title. For "Ann
                                // Lee" the entry "7|Ann Lee" matches through the suffix test, and
                                // "7" is stored.
                                string foundChoice = choices.FirstOrDefault(v => v.Equals(expression) || v.EndsWith("|" + expression));

                                if (foundChoice != null)
                                {
                                    // An entry without a delimiter, or with one at position 0, has
                                    // no usable id and is skipped.
                                    int delimiterIndex = foundChoice.IndexOf('|');
                                    if (delimiterIndex > 0)
                                    {
                                        var foundChoiceId = foundChoice.Substring(0, delimiterIndex);
                                        var foundChoiceName = foundChoice.Substring(delimiterIndex + 1);

                                        if (!string.IsNullOrEmpty(foundChoiceName))
                                        {
                                            indexCard.Add(indexField.Name + "LookupId", foundChoiceId);
                                        }
                                    }
                                }
                            }
                        }
                        else
                        {
                            // Several people are separated by commas or semicolons. Tokens are not
                            // trimmed, so "Ann Lee, Bob" yields the token " Bob", which does not
                            // match "|Bob".
                            var tokens = new List<string>(expression.Split(new[] { ',', ';' }));

                            var foundChoicesIds = new List<string>();

                            if (choices != null && choices.Count > 0)
                            {
                                foreach (var token in tokens)
                                {
                                    string foundChoice = choices.FirstOrDefault(v => v.Equals(token) || v.EndsWith("|" + token));

                                    if (foundChoice != null)
                                    {
                                        var delimiterIndex = foundChoice.IndexOf('|');
                                        if (delimiterIndex > 0)
                                        {
                                            var foundChoiceId = foundChoice.Substring(0, delimiterIndex);
                                            var foundChoiceName = foundChoice.Substring(delimiterIndex + 1);

                                            if (!string.IsNullOrEmpty(foundChoiceName))
                                            {
                                                foundChoicesIds.Add(foundChoiceId ?? "");
                                            }
                                        }
                                    }
                                }
                            }

                            if (foundChoicesIds.Any())
                            {
                                indexCard.Add(indexField.Name + "LookupId@odata.type", "Collection(Edm.Int32)");
                                indexCard.Add(indexField.Name + "LookupId", foundChoicesIds);
                            }

                        }
                    }
                    else if (indexField.Type.Equals("list", StringComparison.InvariantCultureIgnoreCase))
                    {
                        // Choice columns accept only values that appear in the cached choices,
                        // with exact and case-sensitive matching. Values not found are silently
                        // dropped.
                        List<string> choices = GetList(indexField.List);

                        if (!indexField.Multiple)
                        {
                            if (choices != null && choices.Count > 0)
                            {
                                // When the column has no known choices, the value is left out of
                                // the card instead of being sent unchecked.
                                if (choices.Contains(expression)) indexCard.Add(indexField.Name, expression);
                            }
                        }
                        else
                        {
                            // Multiple choices are split on commas and semicolons. Only the tokens
                            // found among the choices are sent, as a typed string collection.
                            var tokens = new List<string>(expression.Split(new[] { ',', ';' }));

                            var foundChoices = new List<string>();

                            if (choices != null && choices.Count > 0)
                            {
                                foreach (var token in tokens)
                                {
                                    if (choices.Contains(token)) foundChoices.Add(token);
                                }
                            }

                            if (foundChoices.Any())
                            {
                                indexCard.Add(indexField.Name + "@odata.type", "Collection(Edm.String)");
                                indexCard.Add(indexField.Name, foundChoices);
                            }
                        }
                    }
                    else if (indexField.Type.Equals("String", StringComparison.InvariantCultureIgnoreCase))
                    {
                        Logger.TraceVerbose("Graph.Wrapper.PrepareIndexCard:: preparing text or note field {0}", indexField.Name);

                        // Text and note values are sent exactly as evaluated, with no length or
                        // line checks.
                        indexCard.Add(indexField.Name, expression);
                    }

                    else if (indexField.Type.Equals("Date", StringComparison.InvariantCultureIgnoreCase))
                    {
                        Logger.TraceVerbose("Graph.Wrapper.PrepareIndexCard:: preparing date field {0}", indexField.Name);

                        DateTime date = Tools.CreateDateTime(expression);

                        // Date-only columns get midnight with a "Z" suffix. A parsed date of 5
                        // March 2021 is sent as "2021-03-05T00:00:00Z".
                        indexCard.Add(indexField.Name, string.Format("{0:yyyy}-{1:MM}-{2:dd}T00:00:00Z", date, date, date));
                    }
                    else if (indexField.Type.Equals("DateTime", StringComparison.InvariantCultureIgnoreCase))
                    {
                        Logger.TraceVerbose("Graph.Wrapper.PrepareIndexCard:: preparing date and time field {0}", indexField.Name);

                        DateTime date = Tools.CreateDateTime(expression);

                        // The parsed date and time are formatted as they are, and "Z" is appended
                        // with no time-zone conversion.
                        indexCard.Add(indexField.Name, string.Format("{0:yyyy}-{1:MM}-{2:dd}T{3:HH}:{4:mm}:{5:ss}Z", date, date, date, date, date, date));
                    }
                    else if (indexField.Type.Equals("Money", StringComparison.InvariantCultureIgnoreCase) || indexField.Type.Equals("Double", StringComparison.InvariantCultureIgnoreCase) || indexField.Type.Equals("Currency", StringComparison.InvariantCultureIgnoreCase))
                    {
                        Logger.TraceVerbose("Graph.Wrapper.PrepareIndexCard:: preparing double (money or currency) field {0} ", indexField.Name);

                        // Currency-style parsing accepts values such as "$1,234.50". The float is
                        // written with the invariant culture, so the decimal separator is always a
                        // point.
                        float value = Tools.CreateFloat(expression, NumberStyles.Currency);

                        indexCard.Add(indexField.Name, value.ToString(CultureInfo.InvariantCulture) ?? "");
                    }
                    else if (indexField.Type.Equals("Integer", StringComparison.InvariantCultureIgnoreCase))
                    {
                        Logger.TraceVerbose("Graph.Wrapper.PrepareIndexCard:: preparing integer field {0}", indexField.Name);

                        if (!int.TryParse(expression, out var integerValue))
                        {
                            throw new ICException(ErrorCode.E_INVALIDARGFORMAT, "Invalid format", "Wrapper.PrepareIndexCard(): index field " + indexField.Id + " (" + indexField.Name + "): invalid integer value (" + expression + ")");
                        }

                        indexCard.Add(indexField.Name, expression);
                    }
                    else if (indexField.Type.Equals("Number", StringComparison.InvariantCultureIgnoreCase))
                    {
                        Logger.TraceVerbose("Graph.Wrapper.PrepareIndexCard:: preparing number field {0}", indexField.Name);

                        // Number values are sent as the evaluated text without a numeric check,
                        // leaving validation to Graph.
                        indexCard.Add(indexField.Name, expression);
                    }
                    else if (indexField.Type.Equals("URL", StringComparison.InvariantCultureIgnoreCase))
                    {
                        Logger.TraceVerbose("Graph.Wrapper.PrepareIndexCard:: preparing hyperlink field {0}", indexField.Name);

                        // Only absolute URIs are accepted. The exception raised otherwise is
                        // caught below and turned into a warning, so the document is still updated
                        // without this column.
                        if (!Uri.TryCreate(expression, UriKind.Absolute, out Uri uri))
                        {
                            throw new ICException(ErrorCode.E_INVALIDARGFORMAT, "Invalid format", indexField.Name + ": Invalid URL '" + expression + "'");
                        }

                        var hyperlinkValue = new GraphHelper.JsonGraphHyperlinkOrPictureFieldValue()
                        {
                            Description = "",
                            Url = expression
                        };

                        indexCard.Add(indexField.Name, hyperlinkValue);
                    }
                    else if (indexField.Type.Equals("Boolean", StringComparison.InvariantCultureIgnoreCase))
                    {
                        Logger.TraceVerbose("Graph.Wrapper.PrepareIndexCard:: preparing boolean field {0}", indexField.Name);

                        // The text is converted by Tools.CreateLogical, and the resulting bool is
                        // stored as a JSON boolean rather than a string.
                        bool value = Tools.CreateLogical(expression);

                        indexCard.Add(indexField.Name, value);
                    }
                    else
                    {
                        Logger.TraceVerbose("Graph.Wrapper.PrepareIndexCard:: preparing unknown type field {0}", indexField.Name);

                        // Field types not handled above are sent as the raw evaluated text.
                        indexCard.Add(indexField.Name, expression);
                    }
                }
                catch (Exception e)
                {
                    // A failure on one column only produces a warning and skips that column, so
                    // the rest of the card is still built. This includes the format errors thrown
                    // above and duplicate keys.
                    base.Config.Warn(ErrorCode.E_INTERNALERROR, "Wrapper.PrepareIndexCard(): error during preparation of indexfield " + indexField.Id + " (" + field.Label + ")", e);
                }
            }

            Logger.TraceVerbose("Graph.Wrapper.PrepareIndexCard:: succeeded");
            return indexCard;
        }
    }
}
