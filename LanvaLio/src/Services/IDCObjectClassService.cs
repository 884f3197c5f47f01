using LanvaLio.Messages;

using System.Collections.Generic;
using System.Threading.Tasks;

namespace LanvaLio.Services
{
  /// <summary>DCObjectClass Management Service Class</summary>
  public interface IDCObjectClassService : IService
  {
    /// <summary>Create a object class</summary>
    /// <param name="pData">Data to create</param>
    MCode Create(MDCObjectClassCreateData pData);

    /// <summary>Create a object class</summary>
    /// <param name="pData">Data to create</param>
    Task<MCode> CreateAsync(MDCObjectClassCreateData pData);

    #region Read Methods
    /// <summary>Search the list object class respecting the search criteria</summary>
    /// <param name="pCriteria">Search criteria</param>
    IList<MDCObjectClassInfo> Search(MDCObjectClassSearchCriteria pCriteria);

    /// <summary>Search the list object class respecting the search criteria</summary>
    /// <param name="pCriteria">Search criteria</param>
    Task<IList<MDCObjectClassInfo>> SearchAsync(MDCObjectClassSearchCriteria pCriteria);

    /// <summary>Return the number object class respecting the search criteria</summary>
    /// <param name="pCriteria">Search criteria</param>
    MInteger Count(MDCObjectClassSearchCriteria pCriteria);

    /// <summary>Return the number object class respecting the search criteria</summary>
    /// <param name="pCriteria">Search criteria</param>
    Task<MInteger> CountAsync(MDCObjectClassSearchCriteria pCriteria);

    /// <summary>Load a object class</summary>
    /// <param name="pDcobjectclass">ID of object class to retrieve</param>
    MDCObjectClassInfo Load(MCode pDcobjectclass);

    /// <summary>Load a object class</summary>
    /// <param name="pDcobjectclass">ID of object class to retrieve</param>
    Task<MDCObjectClassInfo> LoadAsync(MCode pDcobjectclass);
    #endregion

    #region Update Methods
    /// <summary>Update a object class</summary>
    /// <param name="pInstance">object class to update</param>
    /// <param name="pData">Data to update</param>
    void Update(MCode pInstance, MDCObjectClassUpdateData pData);

    /// <summary>Update a object class</summary>
    /// <param name="pInstance">object class to update</param>
    /// <param name="pData">Data to update</param>
    Task UpdateAsync(MCode pInstance, MDCObjectClassUpdateData pData);
    #endregion

    #region Delete Methods
    /// <summary>Desactivate an object class</summary>
    /// <param name="pInstance">object class to desactivate</param>
    void Desactivate(MCode pInstance);

    /// <summary>Desactivate an object class</summary>
    /// <param name="pInstance">object class to desactivate</param>
    Task DesactivateAsync(MCode pInstance);

    /// <summary>Reactivate an object class</summary>
    /// <param name="pInstance">object class to reactivate</param>
    void Reactivate(MCode pInstance);

    /// <summary>Reactivate an object class</summary>
    /// <param name="pInstance">object class to reactivate</param>
    Task ReactivateAsync(MCode pInstance);

    /// <summary>Delete (logically) a object class</summary>
    /// <param name="pInstance">object class to delete</param>
    void Delete(MCode pInstance);

    /// <summary>Delete (logically) a object class</summary>
    /// <param name="pInstance">object class to delete</param>
    Task DeleteAsync(MCode pInstance);
    #endregion
  }
}
