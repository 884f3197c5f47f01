/*
 * Writes folders and documents into a Laserfiche repository according to rule sets, and answers
 * the browsing queries a configuration dialog needs. SetParameter collects connection settings and
 * clears the Connected/Logged flags when they change. Connect opens either a cloud session, when a
 * tenant is set, or a direct server login. AddObject walks a rule set in order and keeps the
 * current folder id in the rule set's Context, so each folder rule's result becomes the parent for
 * later rules. CreateFolder and CreateDocument resolve name clashes by the rule's overwrite mode,
 * apply a template through CreateIndexCard and assign tags. Each Get method first calls Prepare
 * and returns an empty result when it fails.
 */
using Laserfiche.DocumentServices;
using Laserfiche.RepositoryAccess;
using DrareNo.Base;

namespace DrareNo.Laserfiche
{
    using System.Collections.Generic;
    using System;
    using System.Diagnostics.CodeAnalysis;
    using System.IO;
    using System.Linq;

    /// <summary>
    /// Holds one Laserfiche session together with the connection settings supplied through
    /// SetParameter. Connect opens the session and Reset releases it.
    /// </summary>
    class Wrapper : global::DrareNo.Base.Wrapper
    {
        /// <summary>
        /// State shared across AddObject calls on the same rule set. CurrentNode holds either an
        /// entry id as decimal text or a rule's Path text, and it is parsed with int.TryParse
        /// before use.
        /// </summary>
        public class Context
        {
            public string CurrentNode;
        }

        /// <summary>
        /// Null until Connect succeeds and again after Reset. Every repository call below passes
        /// it.
        /// </summary>
        Session _session;

        /// <summary>
        /// Connection settings stay empty until SetParameter supplies them. After a cloud login,
        /// _database is replaced by the repository name.
        /// </summary>
        string _server = "";
        string _username = "";
        string _password = "";
        string _database = "";
        string _tenant = "";

        public Wrapper(ConfigBase config) : 
            base(config)
        {
        }

        /// <summary>
        /// The base class gets the first chance at each label. The remaining labels are matched
        /// case-insensitively, and an unknown label returns false so the caller knows it was not
        /// consumed.
        /// </summary>
        public override bool SetParameter(string label, string value)
        {
            Logger.TraceVerbose($"Laserfiche.{nameof(Wrapper)}.{nameof(SetParameter)}:: \"{label}\"");

            if (base.SetParameter(label, value))
                return true;

            // A changed server, username or password clears both Connected and Logged, forcing a
            // fresh Connect. A null value also counts as changed, because the null-conditional
            // yields null rather than true.
            if (label.Equals("server", StringComparison.InvariantCultureIgnoreCase))
            {
                //reset connection if value changed
                if (value?.Equals(_server, StringComparison.InvariantCultureIgnoreCase) != true)
                    Connected = Logged = false;

                _server = value;

                return true;
            }

            if (label.Equals("username", StringComparison.InvariantCultureIgnoreCase))
            {
                //reset connection if value changed
                if (value?.Equals(_username, StringComparison.InvariantCultureIgnoreCase) != true)
                    Connected = Logged = false;

                _username = value;

                return true;
            }

            // The password comparison is ordinal, so a change in letter case alone still resets
            // the connection, unlike the other settings.
            if (label.Equals("password", StringComparison.InvariantCultureIgnoreCase))
            {
                //reset connection if value changed
                if (value?.Equals(_password, StringComparison.Ordinal) != true)
                    Connected = Logged = false;

                _password = value;

                return true;
            }

            // Database and tenant changes clear only Logged and leave Connected set.
            if (label.Equals("database", StringComparison.InvariantCultureIgnoreCase))
            {
                //reset connection if value changed
                if (value?.Equals(_database, StringComparison.InvariantCultureIgnoreCase) != true)
                    Logged = false;

                _database = value;

                return true;
            }

            if (label.Equals("tenant", StringComparison.InvariantCultureIgnoreCase))
            {
                //reset connection if value changed
                if (value?.Equals(_tenant, StringComparison.InvariantCultureIgnoreCase) != true)
                    Logged = false;

                _tenant = value;

                return true;
            }

            return false;
        }

        /// <summary>
        /// Rules run in list order and share ruleSet.Context. A folder rule moves CurrentNode into
        /// the folder it resolves, and every later rule without its own Path lands there. For
        /// example, rules [Folder "A", Document "x"] put x inside A.
        /// </summary>
        public override bool AddObject<T>(T ruleSetBase, Evaluator evaluator, Dictionary<string, string> fields,
            IEnumerable<string> files)
        {
            Logger.TraceVerbose($"Laserfiche.{nameof(Wrapper)}.{nameof(AddObject)}::");

            // Materialises the file sequence once so it can be handed to each rule without being
            // enumerated again.
            IList<string> fileNames = files as IList<string> ?? files.ToList();

            // Only the Laserfiche rule set type is accepted; any other type throws before the
            // repository is changed.
            if (!(ruleSetBase is Config.RuleSet ruleSet))
                throw new ICException(ErrorCode.Internal, "Internal error", "Provided ruleset is incompatible");

            foreach (RuleBase ruleBase in ruleSet.Rules)
            {
                // A non-empty rule Path replaces the current node for this rule and later ones. If
                // nothing has set the node yet, the root folder id from GetNode("") is used.
                var rule = (Config.Rule)ruleBase;

                //update path "current node"
                if (!string.IsNullOrEmpty(rule.Path))
                    ruleSet.Context.CurrentNode = rule.Path;

                //default current node is root folder
                if (string.IsNullOrEmpty(ruleSet.Context.CurrentNode))
                    ruleSet.Context.CurrentNode = GetNode("").Id;

                //check and create the folder separately
                if (rule.ObjectType == "Folder")
                {
                    CreateFolder(ruleSet, rule, evaluator, fields, fileNames);
                    continue;
                }

                CreateDocument(ruleSet, rule, evaluator, fields, fileNames);
            }

            // Returns true whenever no exception escapes; the boolean results of CreateFolder and
            // CreateDocument are not checked.
            return true;
        }

        /// <summary>
        /// Evaluates the rule's name against the fields and resolves a name clash in the current
        /// folder by the rule's overwrite mode. It then makes the resulting folder the current node
        /// and applies the template and tags. It returns false without touching the repository only
        /// when CurrentNode is not an integer id.
        /// </summary>
        [SuppressMessage("ReSharper", "CyclomaticComplexity")]
        [SuppressMessage("ReSharper", "FunctionComplexityOverflow")]
        bool CreateFolder(Config.RuleSet ruleSet, Config.Rule rule, Evaluator evaluator, Dictionary<string, string> fields, IEnumerable<string> files)
        {
            //create folder
            string folder_name = string.IsNullOrEmpty(rule.Name) ? "name" : rule.Name;
            // An empty rule name falls back to the literal "name" before evaluation.
            folder_name = evaluator.Evaluate(folder_name, fields);

            //create folder in folder specified by id
            if (int.TryParse(ruleSet.Context.CurrentNode, out int folder_id))
            {
                FolderInfo folder_info = Folder.GetFolderInfo(folder_id, _session);

                //check if folder exists
                bool exists = true;
                // An ObjectNotFoundException from the lookup means the name is free; any other
                // exception propagates to the caller.
                FolderInfo folder_new = null;
                try
                {
                    //get folder
                    folder_new = Folder.GetFolderInfo(folder_info, folder_name, _session);
                }
                catch (ObjectNotFoundException)
                {
                    exists = false;
                }

                if (exists)
                {
                    // Max throws. Overwrite reuses the existing folder and returns early, skipping
                    // template and tags. AddNumber lets Laserfiche choose a non-conflicting name.
                    // Rename keeps the existing folder's id and goes on to index it. Delete
                    // replaces the conflicting entry with a new folder.
                    switch (rule.Overwrite)
                    {
                        case ConfigBase.OverWrite.Max:
                            throw new ICException(ErrorCode.FileExists, "Folder already exists");
                        case ConfigBase.OverWrite.Overwrite:
                            //use existing folder
                            ruleSet.Context.CurrentNode = folder_new.Id.ToString();
                            Config.Debug("Folder already exists");
                            return true;
                        case ConfigBase.OverWrite.AddNumber:
                            //create folder with new name
                            folder_id = Folder.Create(folder_info, folder_name, EntryNameOption.FixNameIfNecessary, _session);
                            break;
                        case ConfigBase.OverWrite.Rename:
                            folder_id = folder_new.Id;
                            break;
                        case ConfigBase.OverWrite.Delete:
                            //replace existing folder, i.e. create new one after deleting conflicting entry
                            folder_id = Folder.Create(folder_info, folder_name, EntryNameOption.ReplaceConflictingEntry, _session);
                            break;
                    }
                }
                else
                {
                    //create new folder
                    folder_id = Folder.Create(folder_info, folder_name, EntryNameOption.FixNameIfNecessary, _session);
                }

                //set current node to folder created
                ruleSet.Context.CurrentNode = folder_id.ToString();

                //now set index card fields
                folder_new = Folder.GetFolderInfo(folder_id, _session);

                //set index data
                if (!string.IsNullOrEmpty(rule.ObjectClass))
                {                                        
                    // ObjectClass is a template id. The "-2" offered by GetObjectClasses for no
                    // template passes the non-empty check but fails the non-negative test, as does
                    // any non-numeric text, so no template is set in those cases.
                    if (int.TryParse(rule.ObjectClass, out int object_class))
                        if (object_class >= 0)
                        {
                            TemplateInfo template_info = Template.GetInfo(object_class, _session);

                            //create list of index fields
                            FieldValueCollection fieldValues = 
                                CreateIndexCard(template_info, rule, evaluator, fields);

                            // Save follows SetTemplate so that the template name and field values
                            // are persisted on the folder.
                            folder_new.SetTemplate(template_info.Name, fieldValues);// set a template and update metadata fields on the folder
                            folder_new.Save();
                        }
                }

                //add #tags
                foreach (var field in rule.Fields.Where(f => f.Label.StartsWith("#")))
                {
                    // Fields labelled "#<id>" stand for tags: "#12" assigns tag 12. Labels whose
                    // remainder is not numeric, and ids for which Tag.GetInfo returns null, are
                    // skipped.
                    string tag_name = field.Label.Substring(1);
                    if (int.TryParse(tag_name, out int tag_id))
                    {
                        TagInfo tag_info = Tag.GetInfo(tag_id, _session);
                        if (tag_info != null)
                            folder_new.AssignTag(tag_info, "");
                    }
                }

                return true;
            }

            // Reached only when CurrentNode is not numeric, for example a Path given as text;
            // nothing is created.
            return false;
        }

        /// <summary>
        /// Works like CreateFolder but for a document. It exposes the first file's name and
        /// extension to the evaluator and resolves name clashes. It then locks the document, writes
        /// the template fields and the file contents, releases locks in a finally block, and
        /// finally assigns tags. CurrentNode is not changed, so sibling documents share the same
        /// folder.
        /// </summary>
        [SuppressMessage("ReSharper", "AssignNullToNotNullAttribute")]
        [SuppressMessage("ReSharper", "FunctionComplexityOverflow")]
        bool CreateDocument(Config.RuleSet ruleSet, Config.Rule rule, Evaluator evaluator, Dictionary<string, string> fields, IEnumerable<string> files)
        {
            //create document
            string document_name = string.IsNullOrEmpty(rule.Name) ? "name" : rule.Name;

            //use list to avoid multiple enumeration
            var fileList = files.ToList();
            // The name expression can refer only to the first file's name and extension. With no
            // files both are empty strings. For example, a first file "C:\in\scan.pdf" gives
            // filename "scan.pdf".
            evaluator.Variables["filename"] = fileList.Any() ? Path.GetFileName(fileList.First()) : "";
            evaluator.Variables["extension"] = fileList.Any() ? GetFileExtension(fileList.First()) : "";

            document_name = evaluator.Evaluate(document_name, fields);

            //create document from files
            if (int.TryParse(ruleSet.Context.CurrentNode, out var folder_id))
            {
                FolderInfo folder_info = Folder.GetFolderInfo(folder_id, _session);

                //check if document exists
                DocumentInfo document_info = null;
                bool exists = true;
                // An ObjectNotFoundException from the lookup means the folder has no entry with
                // this name.
                try
                {
                    //get document
                    document_info = Document.GetDocumentInfo(folder_info, document_name, _session);
                }
                catch (ObjectNotFoundException)
                {
                    exists = false;
                }

                //handle already existing file
                if (exists)
                {
                    int document_id;

                    // Overwrite leaves the existing document untouched and returns before any
                    // upload. Rename keeps the same document, puts it under version control if
                    // needed, locks it persistently and checks it out so the upload becomes a new
                    // version. AddNumber and Delete create a fresh empty document, and Delete
                    // replaces the conflicting entry.
                    switch (rule.Overwrite)
                    {
                        case ConfigBase.OverWrite.Max:
                            throw new ICException(ErrorCode.FileExists, "Document already exists");
                        case ConfigBase.OverWrite.Overwrite:
                            Config.Debug("Document already exists");
                            return true;
                        case ConfigBase.OverWrite.AddNumber:
                            //create document with new name
                            document_id = Document.Create(folder_info, document_name, EntryNameOption.FixNameIfNecessary, _session);
                            document_info = Document.GetDocumentInfo(document_id, _session);
                            break;
                        case ConfigBase.OverWrite.Rename:
                            if (!document_info.IsUnderVersionControl)
                                document_info.PutUnderVersionControl();

                            //lock document
                            document_info.LockPersistently("Locked by DrareNo");

                            //create new version
                            document_info.CheckOut();
                            break;
                        case ConfigBase.OverWrite.Delete:
                            //create new document and delete if it exists
                            document_id = Document.Create(folder_info, document_name, EntryNameOption.ReplaceConflictingEntry, _session);
                            document_info = Document.GetDocumentInfo(document_id, _session);
                            break;
                    }
                }
                else
                {
                    //create new document without any files
                    int document_id = Document.Create(folder_info, document_name, EntryNameOption.AllowDuplicateName, _session);
                    // Without a clash the document is created empty with AllowDuplicateName and
                    // re-read by id. The same DocumentInfo is then used for locking, indexing and
                    // import.
                    document_info = Document.GetDocumentInfo(document_id, _session);
                }

                // A persistently locked document, as in the Rename case, keeps that lock;
                // otherwise a normal lock is taken for the upload. In both cases the finally block
                // below unlocks it.
                if (document_info.IsPersistentlyLocked == false)
                {
                    //Lock the the document for a short time to upload it.
                    document_info.Lock(LockType.NormalLock);
                }

                // Template fields are written before the content, as the inline note requires. A
                // failure in either step still reaches the finally block that checks the document
                // in and unlocks it.
                try
                {
                    //set template and fields before uploading files since LF indexes txt and asc files while importing
                    //set index data
                    if (!string.IsNullOrEmpty(rule.ObjectClass))
                    {                   
                        // Same template rule as for folders: only a non-negative integer
                        // ObjectClass sets a template.
                        if (int.TryParse(rule.ObjectClass, out int object_class))
                            if (object_class >= 0)
                            {
                                TemplateInfo template_info = Template.GetInfo(object_class, _session);

                                //create list of index fields
                                FieldValueCollection fieldValues =
                                    CreateIndexCard(template_info, rule, evaluator, fields);

                                document_info.SetTemplate(template_info.Name, fieldValues);// set a template and update metadata fields on the document
                                document_info.Save();
                            }
                    }

                    //use list to avoid multiple enumeration
                    IList<string> fileNames = files as IList<string> ?? fileList;

                    //import files
                    var laserfiche_document_import = new DocumentImporter
                    {
                        Document = document_info
                    };

                    // Each file's extension is mapped to a MIME type. Bitmap, JPEG, PNG and TIFF
                    // files go through the importer as page images. Every other type is written as
                    // the document's electronic file, with a stream sized to the file's byte
                    // count.
                    foreach (string file in fileNames)
                    {
                        string mime_type = Tools.GetMimeTypeFromFileExtension(Path.GetExtension(file)?.ToLower());
                        switch (mime_type)
                        {
                            case "image/bmp":
                            case "image/jpeg":
                            case "image/png":
                            case "image/tiff":
                                laserfiche_document_import.ImportImages(file);
                                break;
                            default:
                                var content = Tools.ReadContentFromFile(file);
                                // The stream is opened with the exact length of the content that
                                // was read and is disposed after the single Write.
                                using (var stream = document_info.WriteEdoc(mime_type, content.Length))
                                {
                                    stream.Write(content, 0, content.Length);
                                }
                                break;
                        }
                    }
                }
                finally
                {
                    // If the document was checked out, check it back in.
                    if (document_info.IsCheckedOut)
                    {
                        // Only a document checked out in the Rename case is checked in here.
                        // Unlock then runs whether the upload succeeded or threw.
                        document_info.CheckIn();
                    }

                    //Unlock the document if it is locked
                    document_info.Unlock();
                }

                //add #tags
                foreach (var field in rule.Fields.Where(f => f.Label.StartsWith("#")))
                {
                    // Tags are assigned after the lock is released, using the same "#<id>" labels
                    // as for folders.
                    string tag_name = field.Label.Substring(1);
                    if (int.TryParse(tag_name, out int tag_id))
                    {
                        TagInfo tag_info = Tag.GetInfo(tag_id, _session);
                        if (tag_info != null)
                            document_info.AssignTag(tag_info, "");
                    }
                }

                return true;
            }

            // Returns false with nothing created when CurrentNode is not a numeric folder id.
            return false;
        }

        /// <summary>
        /// Builds the field values for a template by matching each template field to the rule field
        /// whose Label equals the field's numeric id as text; label "7" fills field id 7. Template
        /// fields without a match are left out, and rule fields that match no template field, such
        /// as "#12" tags, are ignored here.
        /// </summary>
        FieldValueCollection CreateIndexCard(TemplateInfo templateInfo, Config.Rule rule,
            Evaluator evaluator, Dictionary<string, string> fields)
        {
            FieldValueCollection field_values = new FieldValueCollection();
            //set fields
            foreach (FieldInfo field in templateInfo.Fields)
            {
                var config_field = rule.Fields.FirstOrDefault(f => f.Label.Equals(field.Id.ToString()));
                if (config_field == null)
                {
                    continue;
                }

                string value;
                try
                {
                    // An exception from the evaluator is traced and the field is skipped, so the
                    // required check below is not reached for that field.
                    value = evaluator.Evaluate(config_field.Value, fields);
                }
                catch (Exception e)
                {
                    Logger.TraceException(e);
                    continue;
                }

                // An empty result is an error only for a required field; optional fields are
                // simply omitted.
                if (string.IsNullOrEmpty(value))
                {
                    if (field.IsRequired)
                        throw new ICException(ErrorCode.Config, "Invalid configuration", $"Field {field.Name} is required.");
                    continue;
                }

                // Multi-value fields take ';'-separated text, and empty segments are dropped. For
                // example, "1;;3" for an Integer field yields [1, 3].
                if (field.IsMultiValue)
                {
                    var strValues = value.Split(';');

                    var list = new List<Object>();
                    try
                    {
                        foreach (var strValue in strValues)
                        {
                            if (string.IsNullOrEmpty(strValue))
                                continue;

                            // Conversions use Convert with the current culture. A failed
                            // conversion, or a type not listed such as BLOB, is rethrown below as
                            // a format error naming the field and the expected type.
                            switch (field.FieldType)
                            {
                                case FieldType.Date:
                                case FieldType.DateTime:
                                case FieldType.Time:
                                    list.Add(Convert.ToDateTime(strValue));
                                    break;
                                case FieldType.Lookup:
                                    list.Add(strValue);
                                    break;
                                case FieldType.LargeInteger:
                                    list.Add(Convert.ToInt64(strValue));
                                    break;
                                case FieldType.Integer:
                                    list.Add(Convert.ToInt32(strValue));
                                    break;
                                case FieldType.Number:
                                    list.Add(Convert.ToDouble(strValue));
                                    break;
                                case FieldType.String:
                                    list.Add(strValue);
                                    break;
                                default:
                                    throw new ICException(ErrorCode.NotSupported, "Not supported", $"Field type {field.FieldType} is not supported.");
                            }
                        }
                    }
                    catch (Exception e)
                    {
                        throw new ICException(ErrorCode.Format, "Invalid format", $"Invalid format for field {field.Name} (expected: {field.FieldType}).", e);
                    }

                    // A value made only of separators, such as ";;", leaves the list empty and is
                    // treated like an empty value.
                    if (list.Count == 0)
                    {
                        if (field.IsRequired)
                            throw new ICException(ErrorCode.Config, "Invalid configuration", $"Field {field.Name} is required.");
                        continue;
                    }

                    field_values.AppendValues(field.Name, list.ToArray());
                }
                else
                {
                    //add field with value
                    object value_typed;
                    try
                    {
                        // Single values use the same type mapping as the multi-value branch.
                        switch (field.FieldType)
                        {
                            case FieldType.Date:
                            case FieldType.DateTime:
                            case FieldType.Time:
                                value_typed = Convert.ToDateTime(value);
                                break;
                            case FieldType.Lookup:
                                value_typed = value;
                                break;
                            case FieldType.LargeInteger:
                                value_typed = Convert.ToInt64(value);
                                break;
                            case FieldType.Integer:
                                value_typed = Convert.ToInt32(value);
                                break;
                            case FieldType.Number:
                                value_typed = Convert.ToDouble(value);
                                break;
                            case FieldType.String:
                                value_typed = value;
                                break;
                            default:
                                throw new ICException(ErrorCode.NotSupported, "Not supported", $"Field type {field.FieldType} is not supported.");
                        }
                    }
                    catch (Exception e)
                    {
                        throw new ICException(ErrorCode.Format, "Invalid format", $"Invalid format for field {field.Name} (expected: {field.FieldType}).", e);
                    }

                    field_values.Add(field.Name, value_typed);
                }
            }

            return field_values;
        }

        /// <summary>
        /// Always closes any earlier session first. With a tenant it requires a username and
        /// password, obtains a cloud ticket and takes the database name from the session's
        /// repository. Without a tenant it logs in to the server and database over a secure
        /// session, with credentials if a username is set and without them otherwise.
        /// </summary>
        public override bool Connect()
        {
            Logger.TraceVerbose($"Laserfiche.{nameof(Wrapper)}.{nameof(Connect)}::");

            Disconnect();

            Config.Debug($"Connecting to {Config.ProductName}");

            // A missing server is rejected before either login path is tried.
            if (string.IsNullOrEmpty(_server))
                throw new ICException(ErrorCode.Config, "Invalid configuration", "Server name is missing");

            if (!string.IsNullOrEmpty(_tenant))
            {
                if (string.IsNullOrEmpty(_username) || string.IsNullOrEmpty(_password))
                    throw new ICException(ErrorCode.LoginFailed, "Invalid credentials", "Missing username and/or password");

                var ticketRequestSettings = new CloudTicketRequestSettings
                {
                    AccountId = _tenant,
                    UserName = _username,
                    Password = _password,
                };
                // The ticket carries the tenant and credentials, and Session.Create binds it to
                // the server.
                CloudTicket ticket = CloudTicket.GetTicket(ticketRequestSettings);
                _session = Session.Create(_server, ticket);

                //name of database gets extracted from session
                _database = _session.Repository.Name;
            }
            else
            {
                //Specify the server and repository to logon to.
                RepositoryRegistration repositoryRegistration = new RepositoryRegistration(_server, _database);

                _session = new Session();
                // IsSecure is set before LogIn so that the login runs on the secure session.
                _session.IsSecure = true;

                if (!string.IsNullOrEmpty(_username))
                    _session.LogIn(_username, _password, repositoryRegistration);
                else
                    _session.LogIn(repositoryRegistration);
            }

            Config.Debug($"Connected to {Config.ProductName}");

            // Both flags are set only after a login call returned without throwing. SetParameter
            // clears them again when settings change.
            Connected = Logged = true;

            return Connected;
        }

        /// <summary>
        /// Closes the session only if it is still connected, then drops the reference.
        /// </summary>
        protected override void Reset()
        {
            if (_session != null && _session.IsConnected)
                _session.Close();

            _session = null;
        }

        /// <summary>
        /// Treats id as a field id and returns that field's item list. A non-numeric id or a failed
        /// Prepare yields an empty list.
        /// </summary>
        public override List<string> GetList(string id)
        {
            Logger.TraceVerbose($"Laserfiche.{nameof(Wrapper)}.{nameof(GetList)}:: \"{id}\"");

            var list = new List<string>();

            if (!Prepare())
                return list;

            if (int.TryParse(id, out var field_id))
            {
                // The id is a field id whose list items are returned.
                FieldInfo field = global::Laserfiche.RepositoryAccess.Field.GetInfo(field_id, _session);

                var items = field.GetItemList();
                foreach (var item in items)
                {
                    list.Add(item);
                }
            }

            return list;
        }

        /// <summary>
        /// An empty id returns only the root folder, named after the database when the root has no
        /// name. A numeric id lists the folder's child folders and documents, with the template
        /// name as the icon. Other entry types are left out.
        /// </summary>
        public override List<Node> GetNodes(string id)
        {
            Logger.TraceVerbose($"Laserfiche.{nameof(Wrapper)}.{nameof(GetNodes)}:: \"{id}\"");

            var list = new List<Node>();

            if (!Prepare())
                return list;

            if (string.IsNullOrEmpty(id))
            {
                //return root folder as only node
                FolderInfo folder = Folder.GetRootFolder(_session);
                list.Add(new Node{Id=folder.Id.ToString(), Path=folder.Path, Name=string.IsNullOrEmpty(folder.Name) ? _database : folder.Name, Type = "Folder"});
            }
            else
            {
                //check if folder exists
                if (int.TryParse(id, out var folder_id))
                {
                    FolderInfo folder = Folder.GetFolderInfo(folder_id, _session);

                    //list all entries in the folder
                    EntryListingSettings settings = new EntryListingSettings();
                    FolderListing listing = folder.OpenFolderListing(settings);
                    // Listing rows are numbered from 1 to RowCount inclusive.
                    for (var i = 1; i <= listing.RowCount; ++i)
                    {
                        EntryInfo entry = listing.GetEntryInfo(i);
                        if (entry.EntryType == EntryType.Folder)
                        {
                            list.Add(new Node { Id = entry.Id.ToString(), Name = entry.Name, Path = entry.Path, Type = "Folder", Icon = entry.TemplateName});
                        }
                        else if (entry.EntryType == EntryType.Document)
                        {
                            list.Add(new Node { Id = entry.Id.ToString(), Name = entry.Name, Path = entry.Path, Type = "Document", Icon = entry.TemplateName});
                        }
                    }

                }
            }

            return list;
        }

        /// <summary>
        /// Resolves a single entry by id. An entry that is neither a folder nor a document, a
        /// non-numeric id, or a failed Prepare returns an empty Node. AddObject relies on
        /// GetNode("") for the root folder id.
        /// </summary>
        public override Node GetNode(string id)
        {
            Logger.TraceVerbose($"Laserfiche.{nameof(Wrapper)}.{nameof(GetNode)}:: \"{id}\"");

            var node = new Node();

            if (!Prepare())
                return node;

            //check if folder exists
            if (string.IsNullOrEmpty(id))
            {
                //return root folder as only node
                FolderInfo folder = Folder.GetRootFolder(_session);
                return new Node{Id=folder.Id.ToString(), Path=folder.Path, Name=string.IsNullOrEmpty(folder.Name) ? _database : folder.Name, Type = "Folder"};
            }

            if (int.TryParse(id, out var entry_id))
            {
                //use GetEntryInfo() since the id might be that of a folder, document or shortcut
                EntryInfo entry = Entry.GetEntryInfo(entry_id, _session);

                if (entry.EntryType == EntryType.Folder)
                {
                    node = new Node { Id = entry.Id.ToString(), Name = entry.Name, Path = entry.Path, Type = "Folder", Icon = entry.TemplateName };
                }
                else if (entry.EntryType == EntryType.Document)
                {
                    node = new Node { Id = entry.Id.ToString(), Name = entry.Name, Path = entry.Path, Type = "Document", Icon = entry.TemplateName };
                }

            }

            return node;
        }

        /// <summary>
        /// The id "#" lists the tags the session may use. A non-negative template id lists that
        /// template's fields with their mapped type, default value, and whether the field itself or
        /// the template requires them. Any other id, including "-2", yields an empty list.
        /// </summary>
        public override List<IndexField> GetIndexFields(string id)
        {
            Logger.TraceVerbose($"Laserfiche.{nameof(Wrapper)}.{nameof(GetIndexFields)}:: \"{id}\"");

            var collection = new List<IndexField>();

            if (!Prepare())
                return collection;

            if ("#".Equals(id))
            {
                TagInfoReader tags = _session.EnumAuthorizedTags();
                foreach (TagInfo tag in tags)
                {
                    collection.Add(new IndexField { Id = tag.Id.ToString(), Name = tag.Name, Type = "Tag" });
                }
            }
            else
            if (int.TryParse(id, out var template_id) && template_id >= 0)
            {
                TemplateInfo template = Template.GetInfo(template_id, _session);
                foreach (var field in template.Fields)
                {
                    collection.Add(new IndexField
                    {
                        Id = field.Id.ToString(),
                        Name = field.Name,
                        Type = GetFieldType(field.FieldType),
                        Required = field.IsRequired || template.IsFieldRequiredForTemplate(field.Name),
                        Multiple = field.IsMultiValue,
                        Value = field.DefaultValue?.ToString()
                    });
                }
            }

            return collection;
        }

        /// <summary>
        /// Maps Laserfiche field types to the generic type names; any type not listed falls back to
        /// "String".
        /// </summary>
        string GetFieldType(FieldType fieldType)
        {
            switch (fieldType)
            {
                case FieldType.BLOB:
                    return "Blob";
                case FieldType.Date:
                case FieldType.DateTime:
                case FieldType.Time:
                    return "Date";
                case FieldType.Lookup:
                    return "List";
                case FieldType.Integer:
                case FieldType.LargeInteger:
                    return "Integer";
                case FieldType.Number:
                    return "Number";
                case FieldType.String:
                    return "String";
            }

            return "String";
        }

        public override List<IndexField> SetIndexFields(string id, string label, string value)
        {
            Logger.TraceVerbose($"Laserfiche.{nameof(Wrapper)}.{nameof(SetIndexFields)}:: \"{id}\" \"{label}\" \"{value}\"");

            var list = new List<IndexField>();

            if (!Prepare())
                return list;

            return list;
        }

        /// <summary>
        /// Offers exactly two object types, Document and Folder. Only the id "Folder" is checked in
        /// AddObject, so any other type id is handled as a document.
        /// </summary>
        public override List<ObjectType> GetObjectTypes(string id)
        {
            Logger.TraceVerbose($"Laserfiche.{nameof(Wrapper)}.{nameof(GetObjectTypes)}:: \"{id}\"");

            if (!Prepare())
                return new List<ObjectType>();

            return new List<ObjectType> { new ObjectType { Id = "Document", Name = "Document", Model = "Document" }, new ObjectType { Id = "Folder", Name = "Folder", Model = "Folder" } };
        }

        /// <summary>
        /// Lists all templates as object classes, headed by "-2" for no template. The create
        /// methods treat that entry as no template because it is negative.
        /// </summary>
        public override List<ObjectClass> GetObjectClasses(string id)
        {
            Logger.TraceVerbose($"Laserfiche.{nameof(Wrapper)}.{nameof(GetObjectClasses)}:: \"{id}\"");

            var list = new List<ObjectClass>();

            if (!Prepare())
                return list;

            list.Add(new ObjectClass { Id = "-2", Name = "<none>" });
            TemplateInfoReader templates = Template.EnumAll(_session);
            foreach (TemplateInfo template in templates)
            {
                list.Add(new ObjectClass { Id=template.Id.ToString(), Name=template.Name});
            }

            return list;
        }
    }
}
