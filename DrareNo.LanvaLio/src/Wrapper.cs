/*
 * Connects to a LanvaLio server over OAuth and maps rule-driven import signals and files onto its
 * standard import batch service. SetParameter collects server, user, database and language, and
 * Connect or Prepare runs Init to build the connection and the shared ServiceFactory. GetNodes and
 * GetIndexFields describe the import channels and the fields each level accepts. AddSignal walks a
 * batch through start and end signals, AddObject uploads files as documents or pages, and both
 * keep per-rule batch state in _sbatches. Any failure on a rule rolls its batch back before an
 * ICException is thrown.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DrareNo.Base;
using LanvaLio.Connection;
using LanvaLio.Enums;
using LanvaLio.Messages;
using LanvaLio.Services;
using LanvaLio.Types;
using Microsoft.Win32;
using Newtonsoft.Json.Linq;
using Encoding = System.Text.Encoding;

namespace DrareNo.LanvaLio {
internal class Wrapper : OAuthWebWrapper {
    // ********************************************************************************
    // // // Private
	private DrareNo.Base.OAuthBrokerDelegateBase _oauthBrokerDelegate;
    /// <summary>
    /// Server address; it is also used as the OAuth tenant and as the connection base URI in Init.
    /// </summary>
    private string _tenant = "";
    private string _username = "";
	private string UserId {
		get { return (!string.IsNullOrEmpty(_username) ? _username + "@" + _tenant : _tenant) ?? ""; }
	}
    private string _database = "";
    private string _culture = "EN";
    private ELanguage _language = ELanguage.EN;
    /// <summary>
    /// Static, so every Wrapper instance shares the factory built by the most recent Init.
    /// </summary>
    private static ServiceFactory ServiceFactory { get; set; }

    /// <summary>
    /// Built lazily with the current tenant and culture. SetParameter and Reset set the field to
    /// null so the next read rebuilds it from the new values.
    /// </summary>
    protected override DrareNo.Base.OAuthBrokerDelegateBase OAuthBrokerDelegate {
        get {
            if (_oauthBrokerDelegate == null) {
                _oauthBrokerDelegate = new OAuthBrokerDelegate(!string.IsNullOrEmpty(_tenant) ? _tenant : "", _culture);
                if (!string.IsNullOrEmpty(OauthCallback)) _oauthBrokerDelegate.Callback = OauthCallback;
            }
            return _oauthBrokerDelegate;
        }
    }

	// ********************************************************************************
    // // // Constructor
    public Wrapper(ConfigBase config) : base(config) {
    }

	// ********************************************************************************
    // // // Public intereface
    public override bool SetParameter(string label, string value) {
        // The base class gets the first chance at every label; only labels it rejects are checked
        // here, case-insensitively.
        Logger.TraceVerbose("LanvaLio.Wrapper.SetParameter:: \"" + label + "\"");
        if (base.SetParameter(label, value)) return true;
        if (label.Equals("server", StringComparison.InvariantCultureIgnoreCase)) {
            // A changed or null server drops the OAuth delegate and both flags, so the next
            // Connect logs in again against the new tenant.
            if (value == null || !value.Equals(_tenant, StringComparison.InvariantCultureIgnoreCase)) {
                _oauthBrokerDelegate = null;
                Logged = Connected = false;
            }
            _tenant = value;
            // Keeps the base OAuth user in step with UserId whenever either of its parts changes.
            base.SetParameter("oauthUser", UserId);
            return true;
        }
        if (label.Equals("username", StringComparison.InvariantCultureIgnoreCase)) {
            if (value == null || !value.Equals(_username, StringComparison.InvariantCultureIgnoreCase)) {
                _oauthBrokerDelegate = null;
                Logged = Connected = false;
            }
            _username = value;
            base.SetParameter("oauthUser", UserId);
            return true;
        }
        if (label.Equals("database", StringComparison.InvariantCultureIgnoreCase)) {
            // Only Logged is cleared, because a new database needs Init to run again but not a new
            // OAuth session.
            if (value == null || !value.Equals(_database, StringComparison.InvariantCultureIgnoreCase)) {
                Logged = false;
            }
            _database = value;
            return true;
        }
        if (label.Equals("language", StringComparison.InvariantCultureIgnoreCase)) {
            // The culture is read by Init and by the delegate, so a change forces a reconnect.
            if (value == null || !value.Equals(_culture, StringComparison.InvariantCultureIgnoreCase)) {
                Logged = Connected = false;
            }
            _culture = value;
            return true;
        }
        // Unknown labels return false so the caller can report them.
        return false;
    }

    public override bool IsValid() {
        try {
            // An empty server raises an exception so it goes through the same catch and error
            // report as a malformed URI.
            if (string.IsNullOrEmpty(_tenant)) throw new Exception();
            Tools.ValidateUri(_tenant);
        } catch {
            Config.Err(ErrorCode.APISDK_EX_INVALID_URL, "Invalid URL", "Invalid server url");
            return false;
        }
        return base.IsValid();
    }

    public override bool Connect() {
        Logger.TraceVerbose("LanvaLio.Wrapper.Connect::");
        // Connected is set before validation; Logged then records whether the settings passed
        // IsValid.
        Connected = true;
        Logged = IsValid();
        if (!Logged) {
            try {
                // When IsValid reports false, an OAuth login is started and Init is left to the
                // AuthorizationCompleted handler; otherwise Init runs at once.
                OAuthBroker.AuthorizationCompleted += OAuthBroker_AuthorizationCompleted;
                OAuthBroker.Login(OauthPath, OauthUser);
            } catch (Exception ex) {
                throw new ICException(ErrorCode.APISDK_EX_ACCESS_DENIED, "Access denied", "Login failed", ex);
            }
        }
        else {
            Logged = Init();
        }
        return Logged;
    }
    
    private void OAuthBroker_AuthorizationCompleted(object sender, OAuthBroker.AuthorizationArgs e) {
        // Runs Init only if no earlier path has already logged in, then reports success once both
        // flags are set.
        if (!Logged) Logged = Init();
        if (Connected && Logged) Config.Debug("Connected to LanvaLio");
    }
    
    private bool Init() {
        // A database is required before any connection is built; Prepare and Connect let this
        // exception propagate.
        if (string.IsNullOrEmpty(_database)) {
            throw new ICException(ErrorCode.APISDK_EX_INVALID_DATABASE, "Invalid database");
        }
        // The broker's token JSON gives the access and refresh tokens. Their expiry times are Unix
        // milliseconds, converted to local time for the connection.
        var accessToken = OAuthBroker.GetTokens().FromJson<Model.AccessToken>();
        var connection = new Connection(new Uri(_tenant));
        connection.Context.SetAuthentication(new AuthorizationTokens(accessToken.Token, Tools.FromUnixTimeMillis(accessToken.ExpiresAt).ToLocalTime(), accessToken.RefreshToken, Tools.FromUnixTimeMillis(accessToken.RefreshExpiresAt).ToLocalTime()));
        connection.Context.Database = _database;
        // Only FR, EN, DE and NL are mapped. Any other culture leaves the context language unset
        // and keeps the previous _language, EN at first, for GetLabel.
        switch (_culture.ToUpper()) {
            case "FR":
                connection.Context.Language = _language = ELanguage.FR;
                break;
            case "EN":
                connection.Context.Language = _language = ELanguage.EN;
                break;
            case "DE":
                connection.Context.Language = _language = ELanguage.DE;
                break;
            case "NL":
                connection.Context.Language = _language = ELanguage.NL;
                break;
        }
        ServiceFactory = new ServiceFactory(connection);
        // An anonymous connection means the tokens were not accepted, so it is treated as not
        // connected.
        if (ServiceFactory == null || ServiceFactory.Connection.IsAnonymous) throw new ICException(ErrorCode.APISDK_EX_INVALID_CONNECTION, "Invalid connection", "Not connected");
        return true;
    }

	protected override bool Prepare() {
		// Init runs on demand once the base reports ready, so every browse call can connect
		// lazily; its exceptions reach the caller.
		if (IsReady() && !Logged) Logged = Init();
		return Logged;
    }
    
    protected override void Reset() {
        _oauthBrokerDelegate = null;
        // Sign-out errors are swallowed, and the finally block still disposes the connection and
        // clears both flags.
        try { ServiceFactory?.Connection?.SignOut(); } catch {} finally {
            ServiceFactory?.Connection?.Dispose();
            Connected = Logged = false;
        }
    }

    /// <summary>
    /// Returns the first non-empty label in the current language, else the last non-empty one, else
    /// "". With labels EN "Invoices" and FR "Factures", FR and DE both give "Factures".
    /// </summary>
    private string GetLabel(IEnumerable<MLocalizedLabel> labels) {
        var label = "";
        foreach (var mlocalizedLabel in labels) {
            if (string.IsNullOrEmpty(mlocalizedLabel.Value)) continue;
            label = mlocalizedLabel.Value;
            if (mlocalizedLabel.Language == _language) break;
        }
        return label;
    }
    
    public override List<Node> GetNodes(string id) {
        Logger.TraceVerbose("LanvaLio.Wrapper.GetNodes:: \"" + id + "\"");
        var res = new List<Node>();
        if (!Prepare()) return res;
        // Import channels are listed for the root (empty id) and for ids starting ":sibs"; any
        // other id gives an empty list.
        return string.IsNullOrEmpty(id) || id.StartsWith(":sibs") ? GetStandardImportBatches() : res;
    }

    private List<Node> GetStandardImportBatches() {
        var res = new List<Node>();
        var importChannels = GetService<IImportChannelService>().Search(new MImportChannelSearchCriteria());
        foreach (var importChannel in importChannels) {
            // Only channels whose state machine is in NEW are offered as ":sib" nodes, with the
            // channel code as id and a localized name.
            if (global::LanvaLio.FiniteStateMachines.FSM<global::LanvaLio.FiniteStateMachines.ImportChannelFSM.StateEnum, global::LanvaLio.FiniteStateMachines.ImportChannelFSM.EventEnum>.Equals(importChannel.State, global::LanvaLio.FiniteStateMachines.ImportChannelFSM.StateEnum.NEW)) {
                var node = new Node {
                    Id = importChannel.Code.Code,
                    Type = ":sib",
                    Icon = "sib",
                    Name = GetLabel(importChannel.Labels)
                };
                res.Add(node);
            }
        }
        return res;
    }
    
    public override List<IndexField> GetIndexFields(string id) {
        Logger.TraceVerbose("LanvaLio.Wrapper.GetIndexFields:: \"" + id + "\"");
        var res = new List<IndexField>();
        if (!Prepare()) return res;
        // An empty id yields no fields.
        if (string.IsNullOrEmpty(id)) return res;
        
        // specific to a SIB
        if (id.StartsWith(":sib:")) {
            // A ":sib:" id has no fields of its own; it gathers the fields of each object type
            // under it by calling this method again with that type's id.
            var objectTypes = GetObjectTypes(":sib:");
            foreach (var objectType in objectTypes) {
                res.AddRange(GetIndexFields(objectType.Id));
            }
            return res;
        }

        try {
            // Each batch level (batch, unit, document, page) exposes a fixed set of field ids;
            // document and page also carry the original filename. Unknown ids give an empty list.
            switch (id) {
                case "SIB_BATCH":
                    res.Add(new IndexField { Id = "IM_SIB_BATCH_F_EXTERNAL_ID", Name = "External Id", Type = "String" });
                    res.Add(new IndexField { Id = "IM_SIB_BATCH_F_VARIABLES", Name = "Variables", Type = "String" });
                    break;
                        
                case "SIB_UNIT":
                    res.Add(new IndexField { Id = "IM_SIB_UNIT_F_EXTERNAL_ID", Name = "External Id", Type = "String" });
                    res.Add(new IndexField { Id = "IM_SIB_UNIT_F_VARIABLES", Name = "Variables", Type = "String" });
                    break;
        
                case "SIB_DOCUMENT":
                    res.Add(new IndexField { Id = "IM_SIB_DOCUMENT_F_EXTERNAL_ID", Name = "External Id", Type = "String" });
                    res.Add(new IndexField { Id = "IM_SIB_DOCUMENT_F_FILENAME", Name = "Original filename", Type = "String" });
                    res.Add(new IndexField { Id = "IM_SIB_DOCUMENT_F_VARIABLES", Name = "Variables", Type = "String" });
                    break;
                        
                case "SIB_PAGE":
                    res.Add(new IndexField { Id = "IM_SIB_PAGE_F_EXTERNAL_ID", Name = "External Id", Type = "String" });
                    res.Add(new IndexField { Id = "IM_SIB_PAGE_F_FILENAME", Name = "Original filename", Type = "String" });
                    res.Add(new IndexField { Id = "IM_SIB_PAGE_F_VARIABLES", Name = "Variables", Type = "String" });
                    break;
            }
        } catch (SystemException ex) {
            Logger.TraceException(ex);
        } catch (Exception ex) {
            Logger.TraceException(ex);
        }
        return res;
    }

    public override bool AddSignal<T>(T ruleSetBase, Evaluator evaluator, Dictionary<string, string> fields) {
        Logger.TraceVerbose("LanvaLio.Wrapper.AddSignal::");
        // necessary
        var ruleset = ruleSetBase as Config.RuleSet;
        // Only this wrapper's Config.RuleSet is accepted; anything else is a configuration error.
        if (ruleset == null) throw new ICException(ErrorCode.ERRPARSE_CONFIG_INVALID, "Internal error", "Provided ruleset is incompatible");

        // eval
        foreach (Config.Rule rule in ruleset.Rules.Cast<Config.Rule>().Where(r => r.ObjectType.StartsWith(":sib:"))) {
            // A failed signal rolls the rule's batch back, and the method throws in every failure
            // case so the caller sees it.
            if (!HandleSignal(rule, evaluator, fields)) {
                // The signal name is read from the evaluator variables and is assumed to be a
                // string.
                var signal = (string)evaluator.Variables["signal"];
                if (!RollbackBatch(rule)) {
                    // On EndBatch the entry is dropped even when rollback fails, so a later
                    // StartBatch on this rule starts fresh instead of hitting a rolled-back entry.
                    if (signal.Equals("EndBatch", StringComparison.InvariantCultureIgnoreCase)) _sbatches.Remove(rule);
                    throw new ICException(ErrorCode.ERRPARSE_CONFIG_INVALID, "Internal error", "Failed to rollback batch");
                }
                if (signal.Equals("EndBatch", StringComparison.InvariantCultureIgnoreCase)) _sbatches.Remove(rule);
                throw new ICException(ErrorCode.ERRPARSE_CONFIG_INVALID, "Internal error", "Failed to handle signal");
            }
        }

        return true;
    }
    
    public override bool AddObject<T>(T ruleSetBase, Evaluator evaluator, Dictionary<string, string> fields, IEnumerable<string> files) {
        Logger.TraceVerbose("LanvaLio.Wrapper.AddObject::");
        var retval = false;
        
        // The files are materialized once, because the tif branch can walk them and the pdf branch
        // takes the first item.
        var fileList = files as IList<string> ?? files.ToList();
        
        // necessary
        var ruleset = ruleSetBase as Config.RuleSet;
        if (ruleset == null) throw new ICException(ErrorCode.ERRPARSE_CONFIG_INVALID, "Internal error", "Provided ruleset is incompatible");
        // Clears the rule set's current-node context before any rule is processed.
        ruleset.Context.CurrentNode = null;
        
        // Only rules whose object type starts with ":sib:" are handled here; the result is the
        // last create call's outcome, false when no rule matched.
        foreach (Config.Rule rule in ruleset.Rules.Cast<Config.Rule>().Where(r => r.ObjectType.StartsWith(":sib:"))) {
            StandardImportBatch batch;
            try {
                // The call also adds an empty entry for a rule with no batch yet. Creation then
                // fails with "Start batch first", rollback only warns, and the method throws
                // "Failed to create document".
                batch = GetStandardImportBatch(rule);
            } catch (ICException) {
                // A batch already rolled back makes further objects for this rule a silent no-op.
                return true;
            }
            
            // options
            if (!Config.Options.TryGetValue("formatId", out var formatidstring) || string.IsNullOrEmpty(formatidstring)) {
                // The formatId option decides whether files map to documents or to pages, so its
                // absence stops the import.
                throw new ICException(ErrorCode.SVRCTRL_EX_MISSING_CONFIG, "Missing configuration", "Missing option: \"formatId\"");
            }
            
            switch (formatidstring) {
                // one file per doc
                case "pdf" :
                // For these formats each object is one document built from the first file only.
                case "pdf-ihqc" :
                case "pdf-archive" :
                case "tif-multipage" :
                    if ((retval = CreateDocument(rule, evaluator, fields, fileList.First())) == false) {
                        if (!RollbackBatch(rule)) throw new ICException(ErrorCode.ERRPARSE_CONFIG_INVALID, "Internal error", "Failed to rollback batch");
                        throw new ICException(ErrorCode.ERRPARSE_CONFIG_INVALID, "Internal error", "Failed to create document");
                    }
                    continue;
                     
                // one file per page
                case "tif" :
                    // For tif, a document without content is created only if none is open. Later
                    // calls add pages to it until a StartDocument signal clears CurrentDocument.
                    if (batch.CurrentDocument == null) {
                        if ((retval = CreateDocument(rule, evaluator, fields, null)) == false) {
                            if (!RollbackBatch(rule)) throw new ICException(ErrorCode.ERRPARSE_CONFIG_INVALID, "Internal error", "Failed to rollback batch");
                            throw new ICException(ErrorCode.ERRPARSE_CONFIG_INVALID, "Internal error", "Failed to create document");
                        }
                    }

                    // Each file becomes one page; the first failure rolls back the batch and
                    // stops.
                    foreach (var file in fileList) {
                        if ((retval = CreatePage(rule, evaluator, fields, file)) == false) {
                            if (!RollbackBatch(rule)) throw new ICException(ErrorCode.ERRPARSE_CONFIG_INVALID, "Internal error", "Failed to rollback batch");
                            throw new ICException(ErrorCode.ERRPARSE_CONFIG_INVALID, "Internal error", "Failed to create page");
                        }
                    }
                    continue;
                
                // invalid
                default :
                    // Any other format rolls the batch back first. Which exception is thrown tells
                    // the caller whether the rollback itself worked.
                    if (RollbackBatch(rule)) throw new ICException(ErrorCode.APISDK_EX_INVALID_FORMAT, "Invalid format", formatidstring + " is not supported");
                    throw new ICException(ErrorCode.ERRPARSE_CONFIG_INVALID, "Internal error", "Failed to rollback batch");
            }
        }

        return retval;
    }

#region private methods
    /// <summary>
    /// Holds a single MCode reference to the current node.
    /// </summary>
    public class Context {
        public MCode CurrentNode;
    }
    /// <summary>
    /// Per-rule batch state. A missing key means no batch yet, a live entry means a batch in
    /// progress, and a null value means the batch was rolled back.
    /// </summary>
    private readonly Dictionary<Config.Rule, StandardImportBatch> _sbatches = new Dictionary<Config.Rule, StandardImportBatch>();
    private class StandardImportBatch {
        /// <summary>
        /// Server code of the batch, set by StartCreateBatch; null until then, which the create and
        /// commit steps check as "not started".
        /// </summary>
        public MCode Code;
        public MSIBatchCreateData CreateData;
        /// <summary>
        /// The unit and document that new documents and pages are added to.
        /// </summary>
        public MCode CurrentUnit;
        public MCode CurrentDocument;
    }
    
    private StandardImportBatch GetStandardImportBatch(Config.Rule rule) {
        // A null entry marks a rolled-back batch. Callers catch this exception and treat the rule
        // as finished.
        if (_sbatches.ContainsKey(rule)) {
            if (_sbatches[rule] != null) return _sbatches[rule];
            throw new ICException(ErrorCode.SVRCTRL_EX_INVALID_SEQUENCE, "Invalid sequence", "Batch has been rolled back");
        }
        // The first use of a rule registers an empty entry; CreateBatch fills its Code later.
        var batch = new StandardImportBatch();
        _sbatches.Add(rule, batch);
        return batch;
    }

    private static string NormalizeLabel(string label) {
        // normalization
        var normalizedLabel = label.Replace('.','_');
        // '.', '#' and spaces become underscores, e.g. "Doc Name.1" becomes "Doc_Name_1".
        normalizedLabel = normalizedLabel.Replace('#','_');
        normalizedLabel = normalizedLabel.Replace(' ','_');
        return normalizedLabel;
    }

    private static string EscapeValue(string value) {
        if (value == null) throw new ArgumentNullException(nameof(value));
        // JsonConvert.ToString returns a quoted, escaped JSON string; removing the outer quotes
        // leaves text ready to place between quotes, e.g. a"b becomes a\"b.
        var quoted = Newtonsoft.Json.JsonConvert.ToString(value);
        return quoted.Substring(1, quoted.Length - 2);
    }
    
    /// <summary>
    /// Builds one flat JSON object from rule fields, source fields and evaluator variables, then
    /// adds file and mime from the variables if no earlier key set them. Keys are normalized and
    /// values escaped before joining.
    /// </summary>
    private static JRaw GetFields(Config.Rule rule, Evaluator evaluator, Dictionary<string, string> fields) {
        // The object is built by string joining with commas and wrapped in braces at the end; keys
        // are not checked for duplicates.
        var res = "";
        var containsFile = false;
        var containsName = false;
        var containsType = false;
        var containsMime = false;
        
        // label evaluation
        var label = evaluator.Evaluate((rule.Name.Length > 0 ? rule.Name : "name"), fields);

        // Fields with an empty value are skipped, as are fields whose expression throws when
        // evaluated.
        foreach (var field in rule.Fields) {
            var fieldLabel = NormalizeLabel(field.Label);

            // empty field
            if (string.IsNullOrEmpty(field.Value)) continue;
            
            string value;
            
            // default rule format
            if (field.Value.Contains('#')) {
                
                // In the "key#expression" form the text before the first '#' becomes the key, e.g.
                // "Ref#expr" gives key "Ref" with expr evaluated. Otherwise the field label is the
                // key.
                var sep = field.Value.IndexOf("#", StringComparison.Ordinal);
                fieldLabel = NormalizeLabel(field.Value.Substring(0, sep));
                
                try {
                    // evaluate tag name
                    value = EscapeValue(evaluator.Evaluate(field.Value.Substring(sep + 1), fields));
                } catch {
                    continue;
                }
            }
            
            // default value
            else {
                try {
                    // evaluate tag name
                    value = EscapeValue(evaluator.Evaluate(field.Value, fields));
                } catch {
                    continue;
                }
            }

            // Records which of file, name, type and mime were supplied, so the fallbacks below do
            // not add them again.
            if (fieldLabel.Equals("file")) containsFile = true;
            else if (fieldLabel.Equals("name")) containsName = true;
            else if (fieldLabel.Equals("type")) containsType = true;
            else if (fieldLabel.Equals("mime")) containsMime = true;
            else if (fieldLabel.StartsWith("_Label_") && string.IsNullOrEmpty(value)) value = EscapeValue(label);

            if (res.Length > 0) res += ",";
            res += "\"" + EscapeValue(fieldLabel) + "\":\"" + value + "\"";
        }
    
        // dynamic pair from source
        foreach (var key in fields.Keys) {
            // Each source field is passed through unchanged apart from key normalization and
            // escaping.
            var fieldLabel = NormalizeLabel(key);
            var value = EscapeValue(fields[key]);
            
            if (fieldLabel.Equals("file")) containsFile = true;
            else if (fieldLabel.Equals("name")) containsName = true;
            else if (fieldLabel.Equals("type")) containsType = true;
            else if (fieldLabel.Equals("mime")) containsMime = true;

            if (res.Length > 0) res += ",";
            res += "\"" + EscapeValue(fieldLabel) + "\":\"" + value + "\"";
        }
    
        // dynamic pair from variables
        foreach (var kvp in evaluator.Variables) {
            var fieldLabel = NormalizeLabel(kvp.Key);
            // Evaluator variables are converted with ToString, so non-string values are written as
            // their text form.
            var value = EscapeValue(kvp.Value.ToString());
            
            if (fieldLabel.Equals("file")) containsFile = true;
            else if (fieldLabel.Equals("name")) containsName = true;
            else if (fieldLabel.Equals("type")) containsType = true;
            else if (fieldLabel.Equals("mime")) containsMime = true;
            
            if (res.Length > 0) res += ",";
            res += "\"" + EscapeValue(fieldLabel) + "\":\"" + value + "\"";
        }

        // Without an explicit file key, a file name is made by joining the label and the extension
        // variable as they are.
        if (!containsFile && evaluator.Variables.ContainsKey("extension")) {
            var value = evaluator.Variables["extension"].ToString();
            if (res.Length > 0) res += ",";
            res += "\"file\":\"" + EscapeValue(label + value) + "\"";
        }
        
        // The mimetype variable, set by CreateDocument and CreatePage, is written under the key
        // "mime".
        if (!containsMime && evaluator.Variables.ContainsKey("mimetype")) {
            var value = evaluator.Variables["mimetype"].ToString();
            if (res.Length > 0) res += ",";
            res += "\"mime\":\"" + EscapeValue(value) + "\"";
        }

        if (!containsName && evaluator.Variables.ContainsKey("name")) {
            var value = evaluator.Variables["name"].ToString();
            if (res.Length > 0) res += ",";
            res += "\"name\":\"" + EscapeValue(value) + "\"";
        }

        if (!containsType && evaluator.Variables.ContainsKey("type")) {
            var value = evaluator.Variables["type"].ToString();
            if (res.Length > 0) res += ",";
            res += "\"type\":\"" + EscapeValue(value) + "\"";
        }

        // JRaw passes the text to the request unchanged, so it must already be valid JSON.
        return new JRaw("{" + res + "}");
    }
    
    private bool HandleSignal(Config.Rule rule, Evaluator evaluator, Dictionary<string, string> fields) {
        // MUST BE A SIB
        if (!rule.ObjectType.StartsWith(":sib:")) return true;
        
        // Both signal and name are read as strings from the evaluator variables.
        var signal = (string)evaluator.Variables["signal"];
        var label = (string)evaluator.Variables["name"];
        
        // StartBatch throws on failure instead of returning false, so AddSignal never attempts a
        // rollback for a batch that was never created.
        if (signal.Equals("StartBatch", StringComparison.InvariantCultureIgnoreCase)) {
            Logger.TraceLog(ErrorLevel.Info, ErrorCode.NONE, "Starting batch " + label);
            var code = CreateBatch(rule, evaluator, fields);
            if (code == null) {
                throw new ICException(ErrorCode.ERRPARSE_CONFIG_INVALID, "Internal error", "Failed to create batch");
            }
            Config.Debug("Start create batch " + code.Code + " succeeded");
        }

        // Each start or end signal is checked with its own if, and at most one can match a given
        // signal.
        if (signal.Equals("StartUnit", StringComparison.InvariantCultureIgnoreCase)) {
            Logger.TraceLog(ErrorLevel.Info, ErrorCode.NONE, "Starting unit " + label);
            if (!CreateUnit(rule, evaluator, fields)) {
                Config.Err(ErrorCode.ERRPARSE_CONFIG_INVALID, "Internal error", "Failed to create unit");
                return false;
            }
        }

        if (signal.Equals("StartDocument", StringComparison.InvariantCultureIgnoreCase)) {
            Logger.TraceLog(ErrorLevel.Info, ErrorCode.NONE, "Starting document " + label);
            
            StandardImportBatch batch;
            try {
                // A rolled-back batch turns StartDocument into a no-op.
                batch = GetStandardImportBatch(rule);
            } catch (ICException) {
                return true;
            }

            // start unit if not yet done
            if (batch.CurrentUnit == null) {
                // A document needs a unit, so one is opened here if the signal stream skipped
                // StartUnit.
                if (!CreateUnit(rule, evaluator, fields)) {
                    Config.Err(ErrorCode.ERRPARSE_CONFIG_INVALID, "Internal error", "Failed to create unit");
                    return false;
                }
            }
            // Clearing the document makes the next tif AddObject create a new document; pdf-style
            // formats create one per object anyway.
            batch.CurrentDocument = null;
        }
        
        if (signal.Equals("StartPage", StringComparison.InvariantCultureIgnoreCase)) {
            Logger.TraceLog(ErrorLevel.Info, ErrorCode.NONE, "Starting page " + label);
        }
        
        if (signal.Equals("EndPage", StringComparison.InvariantCultureIgnoreCase)) {
            Logger.TraceLog(ErrorLevel.Info, ErrorCode.NONE, "Ending page " + label);
        }
        
        if (signal.Equals("EndDocument", StringComparison.InvariantCultureIgnoreCase)) {
            Logger.TraceLog(ErrorLevel.Info, ErrorCode.NONE, "Ending document " + label);
        }

        if (signal.Equals("EndUnit", StringComparison.InvariantCultureIgnoreCase)) {
            Logger.TraceLog(ErrorLevel.Info, ErrorCode.NONE, "Ending unit " + label);
        }

        if (signal.Equals("EndBatch", StringComparison.InvariantCultureIgnoreCase)) {
            Logger.TraceLog(ErrorLevel.Info, ErrorCode.NONE, "Ending batch " + label);
            // The entry is removed once the batch is committed or was rolled back. A later
            // StartBatch on the same rule then starts from a fresh entry.
            if (CommitBatch(rule)) { _sbatches.Remove(rule); return true; }
            // The entry is kept when the commit fails, so the rollback in AddSignal can still find
            // the batch code.
            Config.Err(ErrorCode.ERRPARSE_CONFIG_INVALID, "Internal error", "Failed to commit batch");
            return false;
        }

        return true;
    }

    private MCode CreateBatch(Config.Rule rule, Evaluator evaluator, Dictionary<string, string> fields) {
        // The rule counter is exposed to the evaluator before the batch variables are computed.
        evaluator.Variables["counter"] = $"{rule.Counter}";
        
        var batch = GetStandardImportBatch(rule);
        // The import channel code is the object type without its ":sib:" prefix (5 characters),
        // e.g. ":sib:CH1" gives "CH1".
        batch.CreateData = new MSIBatchCreateData {
            ImportChannel = new MCode(rule.ObjectType.Substring(5)),
            Variables = GetFields(rule, evaluator, fields)
        };
        
        try {
            // A service error is reported and null returned; HandleSignal turns null into an
            // exception.
            batch.Code = GetService<IStandardImportBatchService>().StartCreateBatch(batch.CreateData);
        } catch (Exception ex) {
            Config.Err(ErrorCode.APISDK_EX_EXTERNAL_ERROR, "External error", "Start create batch failed", ex);
            return null;
        }
        return batch.Code;
    }

    private bool CreateUnit(Config.Rule rule, Evaluator evaluator, Dictionary<string, string> fields) {
        StandardImportBatch batch;
        try {
            // A rolled-back batch reports success so that no further rollback is attempted.
            batch = GetStandardImportBatch(rule);
        } catch (ICException) {
            return true;
        }
        
        // A unit can only be added after StartCreateBatch has returned a batch code.
        if (batch.Code == null) {
            Config.Err(ErrorCode.SVRCTRL_EX_INVALID_SEQUENCE, "Invalid sequence", "Start batch first");
            return false;
        }

        evaluator.Variables["counter"] = $"{rule.Counter}";

        var unitCreateData = new MSIUnitCreateData {
            Variables = GetFields(rule, evaluator, fields)
        };
        try {
            // The new unit becomes current, so later documents attach to it.
            batch.CurrentUnit = GetService<IStandardImportBatchService>().AddUnit(batch.Code, unitCreateData);
        } catch (Exception ex) {
            Config.Err(ErrorCode.APISDK_EX_EXTERNAL_ERROR, "External error", "Add unit failed on batch " + batch.Code.Code, ex);
            return false;
        }
        // A null unit from the service counts as failure.
        return batch.CurrentUnit != null;
    }

    private bool CreateDocument(Config.Rule rule, Evaluator evaluator, Dictionary<string, string> fields, string path) {
        // File variables are set before GetFields runs, so rule expressions and the file and mime
        // fallbacks can use them.
        evaluator.Variables["counter"] = $"{rule.Counter}";
        // compute file evaluator.Variables
        if (!string.IsNullOrEmpty(path)) {
            evaluator.Variables["filename"] = Path.GetFileName(path);
            evaluator.Variables["filepath"] = Path.GetFullPath(path);
            evaluator.Variables["extension"] = GetFileExtension(path);

            var fileExtension = Path.GetExtension(path).ToLower();
            var fileMimetype = GetMimeTypeFromFileExtension(fileExtension);
            evaluator.Variables["mimetype"] = fileMimetype;
        }
        else {
            // With no path the file variables are blanked, so values from an earlier file do not
            // carry over into a document created without content.
            evaluator.Variables["filename"] = "";
            evaluator.Variables["filepath"] = "";
            evaluator.Variables["extension"] = "";
            evaluator.Variables["mimetype"] = "";
        }

        StandardImportBatch batch;
        try {
            batch = GetStandardImportBatch(rule);
        } catch (ICException) {
            return true;
        }

        // Both batch and unit must exist; each gap is reported and returns false so the caller
        // rolls back.
        if (batch.Code == null) {
            Config.Err(ErrorCode.SVRCTRL_EX_INVALID_SEQUENCE, "Invalid sequence", "Start batch first");
            return false;
        }

        if (batch.CurrentUnit == null) {
            Config.Err(ErrorCode.SVRCTRL_EX_INVALID_SEQUENCE, "Invalid sequence", "Start unit first");
            return false;
        }

        var docCreateData = new MSIDocumentCreateData {
            Variables = GetFields(rule, evaluator, fields)
        };
        // The original filename is sent only when the document has content.
        if (!string.IsNullOrEmpty(path)) {
            docCreateData.OriginalFilename = Path.GetFileName(path);
        }
        // The returned document becomes current, so tif pages attach to it.
        batch.CurrentDocument = GetService<IStandardImportBatchService>().AddDocument(batch.Code, batch.CurrentUnit, docCreateData);

        if (!string.IsNullOrEmpty(path)) {
            using (var content = new BinaryData()) {
                // The file content is sent in a separate upload after the document record exists;
                // an upload error returns false.
                content.SetFromFile(path, false);
                try {
                    GetService<IStandardImportBatchService>().UploadDocument(batch.Code, batch.CurrentUnit, batch.CurrentDocument, content);
                } catch (Exception ex) {
                    Config.Err(ErrorCode.APISDK_EX_EXTERNAL_ERROR, "External error", "Upload document failed on batch " + batch.Code.Code + ", unit " + batch.CurrentUnit.Code, ex);
                    return false;
                }
            }
        }
        return true;
    }
    
    private bool CreatePage(Config.Rule rule, Evaluator evaluator, Dictionary<string, string> fields, string path) {
        // An empty path adds no page and counts as success.
        if (string.IsNullOrEmpty(path)) return true;
        
        // Per-page file variables are refreshed before GetFields so each page carries its own
        // name, path, extension and mime type.
        evaluator.Variables["counter"] = $"{rule.Counter}";
        evaluator.Variables["filename"] = Path.GetFileName(path);
        evaluator.Variables["filepath"] = Path.GetFullPath(path);
        evaluator.Variables["extension"] = GetFileExtension(path);
        var fileExtension = Path.GetExtension(path).ToLower();
        var fileMimetype = GetMimeTypeFromFileExtension(fileExtension);
        evaluator.Variables["mimetype"] = fileMimetype;

        StandardImportBatch batch;
        try {
            batch = GetStandardImportBatch(rule);
        } catch (ICException) {
            return true;
        }

        if (batch.Code == null) {
            Config.Err(ErrorCode.SVRCTRL_EX_INVALID_SEQUENCE, "Invalid sequence", "Start batch first");
            return false;
        }

        if (batch.CurrentUnit == null) {
            Config.Err(ErrorCode.SVRCTRL_EX_INVALID_SEQUENCE, "Invalid sequence", "Start unit first");
            return false;
        }

        // A page needs an open batch, unit and document, in that order.
        if (batch.CurrentDocument == null) {
            Config.Err(ErrorCode.SVRCTRL_EX_INVALID_SEQUENCE, "Invalid sequence", "Start document first");
            return false;
        }

        var filename = Path.GetFileName(path);
        var pageCreateData = new MSIPageCreateData {
            OriginalFilename = filename,
            Variables = GetFields(rule, evaluator, fields)
        };
        // The page record is created first and its content uploaded after; only the upload is
        // guarded here.
        var page = GetService<IStandardImportBatchService>().AddPage(batch.Code, batch.CurrentUnit, batch.CurrentDocument, pageCreateData);
        
        using (var content = new BinaryData()) {
            content.SetFromFile(path, false);
            try {
                GetService<IStandardImportBatchService>().UploadPage(batch.Code, batch.CurrentUnit, batch.CurrentDocument, page, content);
            } catch (Exception ex) {
                Config.Err(ErrorCode.APISDK_EX_EXTERNAL_ERROR, "External error", "Upload page failed on batch " + batch.Code.Code + ", unit " + batch.CurrentUnit.Code + ", document " + batch.CurrentDocument.Code, ex);
                return false;
            }
        }
        
        return true;
    }
    
    private bool CommitBatch(Config.Rule rule) {
        StandardImportBatch batch;
        try {
            // A rolled-back batch has nothing to commit; its entry is removed so the rule can
            // start over.
            batch = GetStandardImportBatch(rule);
        } catch (ICException) {
            _sbatches.Remove(rule);
            return true;
        }

        // Committing without a batch code is a sequencing error and returns false.
        if (batch.Code == null) {
            Config.Err(ErrorCode.SVRCTRL_EX_INVALID_SEQUENCE, "Invalid sequence", "Batch not started");
            return false;
        }

        try {
            GetService<IStandardImportBatchService>().CommitBatch(batch.Code);
        } catch (Exception ex) {
            Config.Err(ErrorCode.APISDK_EX_EXTERNAL_ERROR, "External error", "Commit batch " + batch.Code.Code + " failed", ex);
            return false;
        }

        return true;
    }
    
    private bool RollbackBatch(Config.Rule rule) {
        StandardImportBatch batch;
        try {
            batch = GetStandardImportBatch(rule);
        } catch (ICException) {
            // Already rolled back counts as success.
            return true;
        }
        // A batch that was never started on the server has nothing to undo, so only a warning is
        // logged.
        if (batch.Code == null) {
            Config.Warn(ErrorCode.SVRCTRL_EX_INVALID_SEQUENCE, "Invalid sequence", "Batch not started");
            return true;
        }

        try {
            Config.Debug("Rolling batch " + batch.Code.Code + " back");
            GetService<IStandardImportBatchService>().RollbackBatch(batch.Code);
            // The null marker makes later calls for this rule skip their work until EndBatch or a
            // commit removes the entry.
            _sbatches[rule] = null;
        } catch (Exception ex) {
            Config.Err(ErrorCode.APISDK_EX_EXTERNAL_ERROR, "External error", "Rollback batch " + batch.Code.Code + " failed", ex);
            return false;
        }

        return true;
    }

    /// <summary>
    /// Every failure, including the null-factory and null-service checks, surfaces as one
    /// EXTERNAL_ERROR ICException with the original as inner exception.
    /// </summary>
    private static T GetService<T>() where T : IService {
        try {
            if (ServiceFactory == null) throw new ICException(ErrorCode.APISDK_EX_INVALID_CONNECTION, "Invalid connection", "Current service factory is null");
            var service = ServiceFactory.GetService<T>();
            if (service == null) throw new ICException(ErrorCode.APISDK_EX_UNEXPECTED_ERROR, "Unexpected error", "Service is null");
            return service;
        } catch (Exception ex) {
            throw new ICException(ErrorCode.APISDK_EX_EXTERNAL_ERROR, "External error", "Error retrieving service", ex);
        }
    }
    #pragma warning disable CA1416
    private static string GetMimeTypeFromFileExtension(string fileExtension) {
        var mimeType = "application/unknown";
            // The extension is passed lowercased and with its leading dot, e.g. ".pdf", which is
            // how these registry keys are named.
            var regKey = Registry.ClassesRoot.OpenSubKey(fileExtension);
            if (regKey?.GetValue("Content Type") != null) mimeType = regKey.GetValue("Content Type").ToString();
        return mimeType;
    }
    #pragma warning restore CA1416
#endregion
}
}
