using Newtonsoft.Json;
using LanvaLio.Utils;
using LanvaLio.Messages;
using LanvaLio.Attributes;
using System.Threading.Tasks;
using LanvaLio.Connection;

using System.Collections.Generic;

namespace LanvaLio.Services.API
{
    /// <summary>
    /// Each public operation comes as a blocking and an asynchronous method that send the same
    /// request, so the two paths of a pair must stay identical when either one is edited.
    /// </summary>
    internal sealed class DCObjectToolsService : IDCObjectToolsService
    {
        /// <summary>
        /// This is the only state the service holds. It is set once in the constructor, so all
        /// calls go through the same connection.
        /// </summary>
        private readonly IConnection connection;

        /// <summary>
        /// The connection is stored as given, with no null check. A null connection only shows up
        /// at the first request.
        /// </summary>
        public DCObjectToolsService(IConnection pConnection)
        {
            // The service does not own the connection and never disposes it.
            connection = pConnection;
        }

		/// <summary>
		/// Count the usages of the concept in index card
		/// </summary>
		public MLong CountConceptUsedInIndexCard(MIndexCardConceptSearchCriteria pCriteria)
        {
            // The path keeps its {database} placeholder unfilled; this class never substitutes it
            // and leaves that to the connection. The two empty arrays come before the query names
            // and query messages; arguments are matched by position, so their order must not
            // change.
            return connection.SendGet<MLong>("/database/code({database})/dcobjecttools/conceptusedinindexcard", new string[0], new IMessage[0],
				new string[] { "criteria" }, new IMessage[] { pCriteria }
            );
        }

        /// <summary>
        /// Count the usages of the concept in index card
        /// </summary>
        public Task<MLong> CountConceptUsedInIndexCardAsync(MIndexCardConceptSearchCriteria pCriteria)
        {
            // This uses the same path and query name as the blocking call. The returned task is
            // handed back unawaited, so any failure from the connection surfaces when the caller
            // awaits it.
            return connection.SendGetAsync<MLong>("/database/code({database})/dcobjecttools/conceptusedinindexcard", new string[0], new IMessage[0],
				new string[] { "criteria" }, new IMessage[] { pCriteria }
            );
        }

		/// <summary>
		/// Count the usages of the authority list entry in index card
		/// </summary>
		public MLong CountEntryUsedInIndexCard(MIndexCardAuthorityListEntrySearchCriteria pCriteria)
        {
            // The query key "criteria" and the message at the same index in the next array form
            // one pair. Both arrays must keep equal length, or a name would lose its value.
            return connection.SendGet<MLong>("/database/code({database})/dcobjecttools/entryusedinindexcard", new string[0], new IMessage[0],
				new string[] { "criteria" }, new IMessage[] { pCriteria }
            );
        }

        /// <summary>
        /// Count the usages of the authority list entry in index card
        /// </summary>
        public Task<MLong> CountEntryUsedInIndexCardAsync(MIndexCardAuthorityListEntrySearchCriteria pCriteria)
        {
            return connection.SendGetAsync<MLong>("/database/code({database})/dcobjecttools/entryusedinindexcard", new string[0], new IMessage[0],
				new string[] { "criteria" }, new IMessage[] { pCriteria }
            );
        }

		/// <summary>
		/// Count the usages of the object in index card
		/// </summary>
		public MLong CountObjectUsedInIndexCard(MCode pObject)
        {
            // The argument goes out under the key "object". The key string, not the C# parameter
            // name, is what the request carries, so renaming pObject changes nothing on the wire.
            return connection.SendGet<MLong>("/database/code({database})/dcobjecttools/objectusedinindexcard", new string[0], new IMessage[0],
				new string[] { "object" }, new IMessage[] { pObject }
            );
        }

        /// <summary>
        /// Count the usages of the object in index card
        /// </summary>
        public Task<MLong> CountObjectUsedInIndexCardAsync(MCode pObject)
        {
            return connection.SendGetAsync<MLong>("/database/code({database})/dcobjecttools/objectusedinindexcard", new string[0], new IMessage[0],
				new string[] { "object" }, new IMessage[] { pObject }
            );
        }

		/// <summary>
		/// Get the total number of objects of a given object type
		/// </summary>
		public MLong CountObjectsOfType(MCode pObjtype)
        {
            // The object type code is sent as the single query value "objtype", and the count
            // comes back wrapped in an MLong rather than as a bare number.
            return connection.SendGet<MLong>("/database/code({database})/dcobjecttools/objectsoftype", new string[0], new IMessage[0],
				new string[] { "objtype" }, new IMessage[] { pObjtype }
            );
        }

        /// <summary>
        /// Get the total number of objects of a given object type
        /// </summary>
        public Task<MLong> CountObjectsOfTypeAsync(MCode pObjtype)
        {
            return connection.SendGetAsync<MLong>("/database/code({database})/dcobjecttools/objectsoftype", new string[0], new IMessage[0],
				new string[] { "objtype" }, new IMessage[] { pObjtype }
            );
        }

		/// <summary>
		/// Get the total number of object types of a given object class
		/// </summary>
		public MLong CountObjectsTypesOfClass(MCode pObjclass)
        {
            // This route ends in "objectsofclass" although the method counts object types. The
            // path string is what the server matches, so it must stay as written even if the
            // method is renamed.
            return connection.SendGet<MLong>("/database/code({database})/dcobjecttools/objectsofclass", new string[0], new IMessage[0],
				new string[] { "objclass" }, new IMessage[] { pObjclass }
            );
        }

        /// <summary>
        /// Get the total number of object types of a given object class
        /// </summary>
        public Task<MLong> CountObjectsTypesOfClassAsync(MCode pObjclass)
        {
            return connection.SendGetAsync<MLong>("/database/code({database})/dcobjecttools/objectsofclass", new string[0], new IMessage[0],
				new string[] { "objclass" }, new IMessage[] { pObjclass }
            );
        }

		/// <summary>
		/// Count the validation tasks that are linked to an object
		/// </summary>
		public MLong CountTasksForObject(MCode pObject)
        {
            // Sync and async variants differ only in SendGet versus SendGetAsync. The path, key
            // and message arrays are otherwise the same.
            return connection.SendGet<MLong>("/database/code({database})/dcobjecttools/tasksforobject", new string[0], new IMessage[0],
				new string[] { "object" }, new IMessage[] { pObject }
            );
        }

        /// <summary>
        /// Count the validation tasks that are linked to an object
        /// </summary>
        public Task<MLong> CountTasksForObjectAsync(MCode pObject)
        {
            return connection.SendGetAsync<MLong>("/database/code({database})/dcobjecttools/tasksforobject", new string[0], new IMessage[0],
				new string[] { "object" }, new IMessage[] { pObject }
            );
        }

		/// <summary>
		/// Count the barcodes that are linked to an object
		/// </summary>
		public MLong CountBarcodesForObject(MCode pObject)
        {
            return connection.SendGet<MLong>("/database/code({database})/dcobjecttools/barcodesforobject", new string[0], new IMessage[0],
				new string[] { "object" }, new IMessage[] { pObject }
            );
        }

        /// <summary>
        /// Count the barcodes that are linked to an object
        /// </summary>
        public Task<MLong> CountBarcodesForObjectAsync(MCode pObject)
        {
            return connection.SendGetAsync<MLong>("/database/code({database})/dcobjecttools/barcodesforobject", new string[0], new IMessage[0],
				new string[] { "object" }, new IMessage[] { pObject }
            );
        }

		/// <summary>
		/// Get the total number of objects of a given object type and tagged as 'Reserved'
		/// </summary>
		public MLong CountObjectsOfTypeReserved(MCode pObjtype)
        {
            return connection.SendGet<MLong>("/database/code({database})/dcobjecttools/objectsoftypereserved", new string[0], new IMessage[0],
				new string[] { "objtype" }, new IMessage[] { pObjtype }
            );
        }

        /// <summary>
        /// Get the total number of objects of a given object type and tagged as 'Reserved'
        /// </summary>
        public Task<MLong> CountObjectsOfTypeReservedAsync(MCode pObjtype)
        {
            return connection.SendGetAsync<MLong>("/database/code({database})/dcobjecttools/objectsoftypereserved", new string[0], new IMessage[0],
				new string[] { "objtype" }, new IMessage[] { pObjtype }
            );
        }

		/// <summary>
		/// Get the total number of objects that have an association with an object of a given type
		/// </summary>
		public MLong CountObjectsOfTypeWithLink(MCode pObjtype)
        {
            return connection.SendGet<MLong>("/database/code({database})/dcobjecttools/objectsoftypewithlink", new string[0], new IMessage[0],
				new string[] { "objtype" }, new IMessage[] { pObjtype }
            );
        }

        /// <summary>
        /// Get the total number of objects that have an association with an object of a given type
        /// </summary>
        public Task<MLong> CountObjectsOfTypeWithLinkAsync(MCode pObjtype)
        {
            return connection.SendGetAsync<MLong>("/database/code({database})/dcobjecttools/objectsoftypewithlink", new string[0], new IMessage[0],
				new string[] { "objtype" }, new IMessage[] { pObjtype }
            );
        }

		/// <summary>
		/// Get the total number of objects of a given type that have an association with an object of a given type
		/// of a given association category
		/// </summary>
		public MLong CountObjectsOfTypeWithLinkOfCategory(MDCObjectOfTypeWithLinkSearchCriteria pCriteria)
        {
            // This count takes a criteria message instead of a single code, so the type and
            // category filters travel inside one value under the key "criteria".
            return connection.SendGet<MLong>("/database/code({database})/dcobjecttools/objectsoftypewithlinkcategory", new string[0], new IMessage[0],
				new string[] { "criteria" }, new IMessage[] { pCriteria }
            );
        }

        /// <summary>
        /// Get the total number of objects of a given type that have an association with an object of a given type
        /// of a given association category
        /// </summary>
        public Task<MLong> CountObjectsOfTypeWithLinkOfCategoryAsync(MDCObjectOfTypeWithLinkSearchCriteria pCriteria)
        {
            return connection.SendGetAsync<MLong>("/database/code({database})/dcobjecttools/objectsoftypewithlinkcategory", new string[0], new IMessage[0],
				new string[] { "criteria" }, new IMessage[] { pCriteria }
            );
        }

		/// <summary>
		/// Get the total number of objects of a given object type and tagged as 'Notified'
		/// </summary>
		public MLong CountObjectsOfTypeNotified(MCode pObjtype)
        {
            return connection.SendGet<MLong>("/database/code({database})/dcobjecttools/objectsoftypenotified", new string[0], new IMessage[0],
				new string[] { "objtype" }, new IMessage[] { pObjtype }
            );
        }

        /// <summary>
        /// Get the total number of objects of a given object type and tagged as 'Notified'
        /// </summary>
        public Task<MLong> CountObjectsOfTypeNotifiedAsync(MCode pObjtype)
        {
            return connection.SendGetAsync<MLong>("/database/code({database})/dcobjecttools/objectsoftypenotified", new string[0], new IMessage[0],
				new string[] { "objtype" }, new IMessage[] { pObjtype }
            );
        }

		/// <summary>
		/// Get the total number of objects of a given object type linked to a mark-up.
		/// </summary>
		public MLong CountObjectsOfTypeWithMarkups(MCode pObjtype)
        {
            return connection.SendGet<MLong>("/database/code({database})/dcobjecttools/objectsoftypewithmarkup", new string[0], new IMessage[0],
				new string[] { "objtype" }, new IMessage[] { pObjtype }
            );
        }

        /// <summary>
        /// Get the total number of objects of a given object type linked to a mark-up.
        /// </summary>
        public Task<MLong> CountObjectsOfTypeWithMarkupsAsync(MCode pObjtype)
        {
            return connection.SendGetAsync<MLong>("/database/code({database})/dcobjecttools/objectsoftypewithmarkup", new string[0], new IMessage[0],
				new string[] { "objtype" }, new IMessage[] { pObjtype }
            );
        }

		/// <summary>
		/// Get the total number of objects of a given object type with binary content
		/// </summary>
		public MLong CountObjectsOfTypeWithBC(MCode pObjtype)
        {
            return connection.SendGet<MLong>("/database/code({database})/dcobjecttools/objectsoftypewithbinarycontent", new string[0], new IMessage[0],
				new string[] { "objtype" }, new IMessage[] { pObjtype }
            );
        }

        /// <summary>
        /// Get the total number of objects of a given object type with binary content
        /// </summary>
        public Task<MLong> CountObjectsOfTypeWithBCAsync(MCode pObjtype)
        {
            return connection.SendGetAsync<MLong>("/database/code({database})/dcobjecttools/objectsoftypewithbinarycontent", new string[0], new IMessage[0],
				new string[] { "objtype" }, new IMessage[] { pObjtype }
            );
        }

		/// <summary>
		/// Get the total number of objects of a given object type linked to a task
		/// </summary>
		public MLong CountObjectsOfTypeWithTasks(MCode pObjtype)
        {
            return connection.SendGet<MLong>("/database/code({database})/dcobjecttools/objectsoftypewithtask", new string[0], new IMessage[0],
				new string[] { "objtype" }, new IMessage[] { pObjtype }
            );
        }

        /// <summary>
        /// Get the total number of objects of a given object type linked to a task
        /// </summary>
        public Task<MLong> CountObjectsOfTypeWithTasksAsync(MCode pObjtype)
        {
            return connection.SendGetAsync<MLong>("/database/code({database})/dcobjecttools/objectsoftypewithtask", new string[0], new IMessage[0],
				new string[] { "objtype" }, new IMessage[] { pObjtype }
            );
        }

		/// <summary>
		/// Get the total number of objects of a given object type with saved query results.
		/// </summary>
		public MLong CountObjectsOfTypeWithSavedQueyData(MCode pObjtype)
        {
            return connection.SendGet<MLong>("/database/code({database})/dcobjecttools/objectsoftypewithsavedquerydata", new string[0], new IMessage[0],
				new string[] { "objtype" }, new IMessage[] { pObjtype }
            );
        }

        /// <summary>
        /// Get the total number of objects of a given object type with saved query results.
        /// </summary>
        public Task<MLong> CountObjectsOfTypeWithSavedQueyDataAsync(MCode pObjtype)
        {
            return connection.SendGetAsync<MLong>("/database/code({database})/dcobjecttools/objectsoftypewithsavedquerydata", new string[0], new IMessage[0],
				new string[] { "objtype" }, new IMessage[] { pObjtype }
            );
        }

		/// <summary>
		/// Get the total number of transversal links of a given association category
		/// </summary>
		public MLong CountTLinksOfCategory(MCode pCategory)
        {
            // The key here is "category", not "object" or "objtype". Each route expects its own
            // key name, so keys cannot be copied between methods.
            return connection.SendGet<MLong>("/database/code({database})/dcobjecttools/transversallinksofcategory", new string[0], new IMessage[0],
				new string[] { "category" }, new IMessage[] { pCategory }
            );
        }

        /// <summary>
        /// Get the total number of transversal links of a given association category
        /// </summary>
        public Task<MLong> CountTLinksOfCategoryAsync(MCode pCategory)
        {
            return connection.SendGetAsync<MLong>("/database/code({database})/dcobjecttools/transversallinksofcategory", new string[0], new IMessage[0],
				new string[] { "category" }, new IMessage[] { pCategory }
            );
        }

		/// <summary>
		/// Get the list of existing rules for a link category
		/// </summary>
		public IList<MLinkCategoryRule> GetExistingRulesForLinkCategory(MCode pCategory)
        {
            // Unlike the count calls, this one is typed to return IList<MLinkCategoryRule>, and
            // that type argument is the only thing that makes the result a list.
            return connection.SendGet<IList<MLinkCategoryRule>>("/database/code({database})/dcobjecttools/rulesforlinkcategory", new string[0], new IMessage[0],
				new string[] { "category" }, new IMessage[] { pCategory }
            );
        }

        /// <summary>
        /// Get the list of existing rules for a link category
        /// </summary>
        public Task<IList<MLinkCategoryRule>> GetExistingRulesForLinkCategoryAsync(MCode pCategory)
        {
            return connection.SendGetAsync<IList<MLinkCategoryRule>>("/database/code({database})/dcobjecttools/rulesforlinkcategory", new string[0], new IMessage[0],
				new string[] { "category" }, new IMessage[] { pCategory }
            );
        }

		/// <summary>
		/// Get the list of existing shortcuts for an object
		/// </summary>
		public IList<MCode> GetShortcutsForObject(MCode pObject)
        {
            // The route segment is the singular "shortcutforobject" while the method name is
            // plural. Keep the path exactly as written so it still matches the server.
            return connection.SendGet<IList<MCode>>("/database/code({database})/dcobjecttools/shortcutforobject", new string[0], new IMessage[0],
				new string[] { "object" }, new IMessage[] { pObject }
            );
        }

        /// <summary>
        /// Get the list of existing shortcuts for an object
        /// </summary>
        public Task<IList<MCode>> GetShortcutsForObjectAsync(MCode pObject)
        {
            // The result is typed IList<MCode>, the same as the blocking variant, so callers of
            // either method get the same shape.
            return connection.SendGetAsync<IList<MCode>>("/database/code({database})/dcobjecttools/shortcutforobject", new string[0], new IMessage[0],
				new string[] { "object" }, new IMessage[] { pObject }
            );
        }
    }
}
