using System.Collections.Generic;
using System.IO;

namespace DrareNo.Base
{
    /// <summary>
    /// The connection to one target system. Connected tells that a session is open, Logged that
    /// the session is ready for the configured database; Prepare opens what is missing before a
    /// browsing call. The browsing calls give nothing unless the connector overrides them.
    /// </summary>
    public class Wrapper
    {
        public Wrapper(ConfigBase config)
        {
            Config = config;
        }

        public ConfigBase Config { get; }
        protected bool Connected { get; set; }
        protected bool Logged { get; set; }

        /// <summary>
        /// True when the label was the base's; the connectors try the base first.
        /// </summary>
        public virtual bool SetParameter(string label, string value)
        {
            return false;
        }

        public virtual bool Connect()
        {
            return Connected = Logged = true;
        }

        public void Disconnect()
        {
            Reset();
            Connected = Logged = false;
        }

        public bool IsConnected()
        {
            return Connected;
        }

        /// <summary>
        /// Connects when no session is open yet.
        /// </summary>
        public bool IsReady()
        {
            return Connected || Connect();
        }

        public virtual bool IsValid()
        {
            return true;
        }

        protected virtual void Reset()
        {
        }

        protected virtual bool Prepare()
        {
            if (!Connected || !Logged)
                Connect();
            return Connected && Logged;
        }

        protected string GetFileExtension(string path)
        {
            return Path.GetExtension(path);
        }

        public virtual List<string> GetList(string id) => new List<string>();
        public virtual List<Node> GetNodes(string id) => new List<Node>();
        public virtual Node GetNode(string id) => new Node();
        public virtual List<IndexField> GetIndexFields(string id) => new List<IndexField>();
        public virtual List<IndexField> SetIndexFields(string id, string label, string value) => new List<IndexField>();
        public virtual List<ObjectType> GetObjectTypes(string id) => new List<ObjectType>();
        public virtual List<ObjectClass> GetObjectClasses(string id) => new List<ObjectClass>();
        public virtual List<Database> GetDatabases() => new List<Database>();
        public virtual string GetPath(string id) => "";
        public virtual bool Download(string id, string target) => false;
        public virtual bool Delete(string id) => false;

        /// <summary>
        /// Files one document by the rules of the rule set chosen for it.
        /// </summary>
        public virtual bool AddObject<T>(T ruleSet, Evaluator evaluator, Dictionary<string, string> fields, IEnumerable<string> files) where T : RuleSetBase
        {
            throw new ICException(ErrorCode.NotSupported, "Not supported", Config.ProductName + " files no objects");
        }

        /// <summary>
        /// A batch, document or page starts or ends (variable "signal"); ignored unless overridden.
        /// </summary>
        public virtual bool AddSignal<T>(T ruleSet, Evaluator evaluator, Dictionary<string, string> fields) where T : RuleSetBase
        {
            return true;
        }
    }
}
