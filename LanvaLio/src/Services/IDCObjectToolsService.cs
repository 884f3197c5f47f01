/*
 * Declares counting and lookup helpers. Most return an MLong count for one object, object type,
 * object class or link category MCode. Two counts take search criteria instead. Two lookups return
 * lists: link category rules and shortcut codes. Every helper has a synchronous and an Async form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using LanvaLio.Enums;
using LanvaLio.Messages;
using LanvaLio.Types;

namespace LanvaLio.Services
{
    /// <summary>Public methods of <c>DCObjectToolsService</c>.</summary>
    public interface IDCObjectToolsService : IService
    {
        /// <summary>
        /// The first two counters take criteria objects, one for concepts and one for authority
        /// list entries, rather than a single code.
        /// </summary>
        MLong CountConceptUsedInIndexCard(MIndexCardConceptSearchCriteria pCriteria);
        Task<MLong> CountConceptUsedInIndexCardAsync(MIndexCardConceptSearchCriteria pCriteria);
        MLong CountEntryUsedInIndexCard(MIndexCardAuthorityListEntrySearchCriteria pCriteria);
        Task<MLong> CountEntryUsedInIndexCardAsync(MIndexCardAuthorityListEntrySearchCriteria pCriteria);
        /// <summary>
        /// CountObjectUsedInIndexCard, CountTasksForObject and CountBarcodesForObject all take one
        /// object's MCode.
        /// </summary>
        MLong CountObjectUsedInIndexCard(MCode pObject);
        Task<MLong> CountObjectUsedInIndexCardAsync(MCode pObject);
        /// <summary>
        /// CountObjectsOfType and its suffixed variants take an object type code.
        /// CountObjectsTypesOfClass takes a class code.
        /// </summary>
        MLong CountObjectsOfType(MCode pObjtype);
        Task<MLong> CountObjectsOfTypeAsync(MCode pObjtype);
        MLong CountObjectsTypesOfClass(MCode pObjclass);
        Task<MLong> CountObjectsTypesOfClassAsync(MCode pObjclass);
        MLong CountTasksForObject(MCode pObject);
        Task<MLong> CountTasksForObjectAsync(MCode pObject);
        MLong CountBarcodesForObject(MCode pObject);
        Task<MLong> CountBarcodesForObjectAsync(MCode pObject);
        MLong CountObjectsOfTypeReserved(MCode pObjtype);
        Task<MLong> CountObjectsOfTypeReservedAsync(MCode pObjtype);
        MLong CountObjectsOfTypeWithLink(MCode pObjtype);
        Task<MLong> CountObjectsOfTypeWithLinkAsync(MCode pObjtype);
        /// <summary>
        /// CountObjectsOfTypeWithLinkOfCategory is the one per-type count that takes a criteria
        /// object, MDCObjectOfTypeWithLinkSearchCriteria, instead of a type code.
        /// </summary>
        MLong CountObjectsOfTypeWithLinkOfCategory(MDCObjectOfTypeWithLinkSearchCriteria pCriteria);
        Task<MLong> CountObjectsOfTypeWithLinkOfCategoryAsync(MDCObjectOfTypeWithLinkSearchCriteria pCriteria);
        MLong CountObjectsOfTypeNotified(MCode pObjtype);
        Task<MLong> CountObjectsOfTypeNotifiedAsync(MCode pObjtype);
        MLong CountObjectsOfTypeWithMarkups(MCode pObjtype);
        Task<MLong> CountObjectsOfTypeWithMarkupsAsync(MCode pObjtype);
        MLong CountObjectsOfTypeWithBC(MCode pObjtype);
        Task<MLong> CountObjectsOfTypeWithBCAsync(MCode pObjtype);
        MLong CountObjectsOfTypeWithTasks(MCode pObjtype);
        Task<MLong> CountObjectsOfTypeWithTasksAsync(MCode pObjtype);
        MLong CountObjectsOfTypeWithSavedQueyData(MCode pObjtype);
        Task<MLong> CountObjectsOfTypeWithSavedQueyDataAsync(MCode pObjtype);
        /// <summary>
        /// CountTLinksOfCategory takes a category code, the same argument type
        /// GetExistingRulesForLinkCategory takes.
        /// </summary>
        MLong CountTLinksOfCategory(MCode pCategory);
        Task<MLong> CountTLinksOfCategoryAsync(MCode pCategory);
        /// <summary>
        /// These last two members return lists instead of MLong counts.
        /// </summary>
        IList<MLinkCategoryRule> GetExistingRulesForLinkCategory(MCode pCategory);
        Task<IList<MLinkCategoryRule>> GetExistingRulesForLinkCategoryAsync(MCode pCategory);
        IList<MCode> GetShortcutsForObject(MCode pObject);
        Task<IList<MCode>> GetShortcutsForObjectAsync(MCode pObject);
    }
}
