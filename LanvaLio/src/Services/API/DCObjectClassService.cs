/*
 * Wraps the DC object class endpoints of the server on top of IConnection. Each operation comes as
 * a blocking method and an awaitable twin, and the two pass identical arguments to the matching
 * connection call. Every request goes to a path under /database/code({database})/dcobjectclass.
 * The {database} placeholder is never named in the parameter arrays passed here, so this class
 * does not supply its value. Search and Count hit the same collection path with the same criteria
 * and differ only in the format code sent beside it. The class keeps no state beyond the
 * connection it was given.
 */
using LanvaLio.Connection;
using LanvaLio.Messages;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LanvaLio.Services.API
{
    internal sealed class DCObjectClassService : IDCObjectClassService
    {
        /// <summary>
        /// Set once in the constructor and used by every request, so all calls from one instance go
        /// over the same connection.
        /// </summary>
        private readonly IConnection connection;

        /// <summary>
        /// pConnection is not checked for null; a null value would only show up as a
        /// NullReferenceException on the first request.
        /// </summary>
        public DCObjectClassService(IConnection pConnection)
        {
            connection = pConnection;
        }

        /// <summary>
        /// Posts pData as the request body to the collection path and returns the MCode the
        /// connection produces. The two empty arrays mean this call fills no path placeholder.
        /// </summary>
        public MCode Create(MDCObjectClassCreateData pData)
        {
            return connection.SendPost<MCode>
            (
                 "/database/code({database})/dcobjectclass",
                 new string[0],
                 new IMessage[0],
                 pData
            );
        }

        /// <summary>
        /// Same request as Create, but the Task from the connection is handed straight back without
        /// awaiting it.
        /// </summary>
        public Task<MCode> CreateAsync(MDCObjectClassCreateData pData)
        {
            return connection.SendPostAsync<MCode>
            (
                 "/database/code({database})/dcobjectclass",
                 new string[0],
                 new IMessage[0],
                 pData
            );
        }

        /// <summary>
        /// Sends two name/value pairs matched by position: format set to the code info, and
        /// criteria set to pCriteria. The only differences from Count are this format code and the
        /// result type read back, a list of MDCObjectClassInfo.
        /// </summary>
        public IList<MDCObjectClassInfo> Search(MDCObjectClassSearchCriteria pCriteria)
        {
            return connection.SendGet<IList<MDCObjectClassInfo>>
            (
                 "/database/code({database})/dcobjectclass",
                 new string[0],
                 new IMessage[0],
                 new string[] { "format", "criteria" },
                 new IMessage[] { new MCode("info"), pCriteria }
            );
        }

        public Task<IList<MDCObjectClassInfo>> SearchAsync(MDCObjectClassSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<IList<MDCObjectClassInfo>>
            (
                 "/database/code({database})/dcobjectclass",
                 new string[0],
                 new IMessage[0],
                 new string[] { "format", "criteria" },
                 new IMessage[] { new MCode("info"), pCriteria }
            );
        }

        /// <summary>
        /// Mirrors Search with the format code count and reads the reply as an MInteger. The format
        /// code and the generic type go together, so one should not be changed without the other.
        /// </summary>
        public MInteger Count(MDCObjectClassSearchCriteria pCriteria)
        {
            return connection.SendGet<MInteger>
            (
                 "/database/code({database})/dcobjectclass",
                 new string[0],
                 new IMessage[0],
                 new string[] { "format", "criteria" },
                 new IMessage[] { new MCode("count"), pCriteria }
            );
        }

        public Task<MInteger> CountAsync(MDCObjectClassSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<MInteger>
            (
                 "/database/code({database})/dcobjectclass",
                 new string[0],
                 new IMessage[0],
                 new string[] { "format", "criteria" },
                 new IMessage[] { new MCode("count"), pCriteria }
            );
        }

        /// <summary>
        /// Addresses one class by filling the {dcobjectclass} placeholder. The names array and
        /// values array are paired by index, so "dcobjectclass" takes pDcobjectclass. The trailing
        /// pair is empty, so no format or criteria is sent.
        /// </summary>
        public MDCObjectClassInfo Load(MCode pDcobjectclass)
        {
            return connection.SendGet<MDCObjectClassInfo>
            (
                 "/database/code({database})/dcobjectclass/code({dcobjectclass})",
                 new string[] { "dcobjectclass" },
                 new IMessage[] { pDcobjectclass },
                 new string[0],
                 new IMessage[0]
            );
        }

        public Task<MDCObjectClassInfo> LoadAsync(MCode pDcobjectclass)
        {
            return connection.SendGetAsync<MDCObjectClassInfo>
            (
                 "/database/code({database})/dcobjectclass/code({dcobjectclass})",
                 new string[] { "dcobjectclass" },
                 new IMessage[] { pDcobjectclass },
                 new string[0],
                 new IMessage[0]
            );
        }

        /// <summary>
        /// Update is a POST on the item path, not a PUT. The object type argument only fills the
        /// generic parameter, and the returned value is discarded.
        /// </summary>
        public void Update(MCode pDcobjectclass, MDCObjectClassUpdateData pData)
        {
            connection.SendPost<object>
            (
                 "/database/code({database})/dcobjectclass/code({dcobjectclass})",
                 new string[] { "dcobjectclass" },
                 new IMessage[] { pDcobjectclass },
                 pData
            );
        }

        /// <summary>
        /// Returns the connection's Task&lt;object&gt; typed as a plain Task, so awaiting it yields
        /// no value.
        /// </summary>
        public Task UpdateAsync(MCode pDcobjectclass, MDCObjectClassUpdateData pData)
        {
            return connection.SendPostAsync<object>
            (
                 "/database/code({database})/dcobjectclass/code({dcobjectclass})",
                 new string[] { "dcobjectclass" },
                 new IMessage[] { pDcobjectclass },
                 pData
            );
        }

        /// <summary>
        /// Passes null as the body because the /desactivate path segment alone selects the action.
        /// Reactivate below is the same call on /reactivate.
        /// </summary>
        public void Desactivate(MCode pDcobjectclass)
        {
            connection.SendPost<object>
            (
                 "/database/code({database})/dcobjectclass/code({dcobjectclass})/desactivate",
                 new string[] { "dcobjectclass" },
                 new IMessage[] { pDcobjectclass },
                 null
            );
        }

        public Task DesactivateAsync(MCode pDcobjectclass)
        {
            return connection.SendPostAsync<object>
            (
                 "/database/code({database})/dcobjectclass/code({dcobjectclass})/desactivate",
                 new string[] { "dcobjectclass" },
                 new IMessage[] { pDcobjectclass },
                 null
            );
        }

        public void Reactivate(MCode pDcobjectclass)
        {
            connection.SendPost<object>
            (
                 "/database/code({database})/dcobjectclass/code({dcobjectclass})/reactivate",
                 new string[] { "dcobjectclass" },
                 new IMessage[] { pDcobjectclass },
                 null
            );
        }

        public Task ReactivateAsync(MCode pDcobjectclass)
        {
            return connection.SendPostAsync<object>
            (
                 "/database/code({database})/dcobjectclass/code({dcobjectclass})/reactivate",
                 new string[] { "dcobjectclass" },
                 new IMessage[] { pDcobjectclass },
                 null
            );
        }

        /// <summary>
        /// Uses the delete verb on the same item path that Load and Update use. Unlike the post
        /// calls, it takes no body argument at all.
        /// </summary>
        public void Delete(MCode pDcobjectclass)
        {
            connection.SendDelete<object>
            (
                 "/database/code({database})/dcobjectclass/code({dcobjectclass})",
                 new string[] { "dcobjectclass" },
                 new IMessage[] { pDcobjectclass }
            );
        }

        public Task DeleteAsync(MCode pDcobjectclass)
        {
            return connection.SendDeleteAsync<object>
            (
                 "/database/code({database})/dcobjectclass/code({dcobjectclass})",
                 new string[] { "dcobjectclass" },
                 new IMessage[] { pDcobjectclass }
            );
        }
    }
}
