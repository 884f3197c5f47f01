/*
 * Wraps each wrapper call so that a thrown exception is recorded on the wrapper's configuration
 * and a fallback is returned instead: false, an empty list, a blank Node or an empty string.
 * Callers learn of a failure only through that fallback and through GetLastError, which reads the
 * configuration's last error. Disconnect and IsConnected call the wrapper directly, so their
 * exceptions reach the caller unchanged.
 */
using System;
using System.Collections.Generic;

namespace DrareNo.Base
{
    /// <summary>
    /// The browsing side of a connector: each call goes to the wrapper; a failure is logged to
    /// the configuration (see GetLastError) and gives an empty answer.
    /// </summary>
    public class ConfigBaseApi
    {
        public ConfigBaseApi(Wrapper wrapper)
        {
            Wrapper = wrapper;
        }

        protected internal Wrapper Wrapper { get; set; }

        public bool SetParameter(string label, string value) => Call(() => Wrapper.SetParameter(label, value), false);
        public bool Connect() => Call(Wrapper.Connect, false);
        public void Disconnect() => Wrapper.Disconnect();
        public bool IsConnected() => Wrapper.IsConnected();
        /// <summary>
        /// The fallback argument is evaluated before Call runs, so a new empty object is created on
        /// every call, even when the call succeeds.
        /// </summary>
        public List<Node> GetNodes(string id) => Call(() => Wrapper.GetNodes(id), new List<Node>());
        public Node GetNode(string id) => Call(() => Wrapper.GetNode(id), new Node());
        public List<IndexField> GetIndexFields(string id) => Call(() => Wrapper.GetIndexFields(id), new List<IndexField>());
        public List<IndexField> SetIndexFields(string id, string label, string value) => Call(() => Wrapper.SetIndexFields(id, label, value), new List<IndexField>());
        public List<ObjectType> GetObjectTypes(string id) => Call(() => Wrapper.GetObjectTypes(id), new List<ObjectType>());
        public List<ObjectClass> GetObjectClasses(string id) => Call(() => Wrapper.GetObjectClasses(id), new List<ObjectClass>());
        public List<string> GetList(string id) => Call(() => Wrapper.GetList(id), new List<string>());
        public List<Database> GetDatabases() => Call(Wrapper.GetDatabases, new List<Database>());
        public string GetPath(string id) => Call(() => Wrapper.GetPath(id), "");
        public bool Download(string id, string target) => Call(() => Wrapper.Download(id, target), false);
        public bool Delete(string id) => Call(() => Wrapper.Delete(id), false);
        public ErrorMessage GetLastError() => Wrapper.Config.LastError;

        /// <summary>
        /// Returns the call's result. An ICException keeps its own code and title; any other
        /// exception is recorded as Unknown with itself as the inner exception. In both cases the
        /// given fallback is returned.
        /// </summary>
        private T Call<T>(Func<T> call, T failed)
        {
            try
            {
                return call();
            }
            catch (ICException e)
            {
                Wrapper.Config.Err(e.Code, e.Title, e.Message, e.InnerException);
            }
            catch (Exception e)
            {
                Wrapper.Config.Err(ErrorCode.Unknown, "Unexpected error", e.Message, e);
            }
            return failed;
        }
    }
}
