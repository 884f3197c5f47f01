using LanvaLio.Messages;

using System.Collections.Generic;
using System.Threading.Tasks;

namespace LanvaLio.Services
{
  /// <summary>Chart Profile Management Service Class</summary>
  public interface IChartProfileService : IService
  {
    /// <summary>Create a chart profile</summary>
    /// <param name="pChartProfile">Chart profile to create</param>
    MCode Create(MChartProfileCreateData pChartProfile);

    /// <summary>Create a chart profile</summary>
    /// <param name="pChartProfile">Chart profile to create</param>
    Task<MCode> CreateAsync(MChartProfileCreateData pChartProfile);

    #region Read Methods
    /// <summary>Search the list chart profile respecting the search criteria</summary>
    /// <param name="pCriteria">Search criteria</param>
    IList<MChartProfileInfo> Search(MChartProfileSearchCriteria pCriteria);

    /// <summary>Search the list chart profile respecting the search criteria</summary>
    /// <param name="pCriteria">Search criteria</param>
    Task<IList<MChartProfileInfo>> SearchAsync(MChartProfileSearchCriteria pCriteria);

    /// <summary>Return the number chart profile respecting the search criteria</summary>
    /// <param name="pCriteria">Search criteria</param>
    MInteger Count(MChartProfileSearchCriteria pCriteria);

    /// <summary>Return the number chart profile respecting the search criteria</summary>
    /// <param name="pCriteria">Search criteria</param>
    Task<MInteger> CountAsync(MChartProfileSearchCriteria pCriteria);

    /// <summary>Load a chart profile</summary>
    /// <param name="pChartprofile">Chart Profile Code to retrieve</param>
    MChartProfileInfo Load(MCode pChartprofile);

    /// <summary>Load a chart profile</summary>
    /// <param name="pChartprofile">Chart Profile Code to retrieve</param>
    Task<MChartProfileInfo> LoadAsync(MCode pChartprofile);
    #endregion

    #region Update Methods
    /// <summary>Update a chart profile</summary>
    /// <param name="pInstance">Chart profile Code to update</param>
    /// <param name="pChartProfileData">Data to update</param>
    void Update(MCode pInstance, MChartProfileUpdateData pChartProfileData);

    /// <summary>Update a chart profile</summary>
    /// <param name="pInstance">Chart profile Code to update</param>
    /// <param name="pChartProfileData">Data to update</param>
    Task UpdateAsync(MCode pInstance, MChartProfileUpdateData pChartProfileData);
    #endregion

    #region Delete Methods
    /// <summary>Delete (logically) a chart profile</summary>
    /// <param name="pInstance">Chart profile Code to delete</param>
    void Delete(MCode pInstance);

    /// <summary>Delete (logically) a chart profile</summary>
    /// <param name="pInstance">Chart profile Code to delete</param>
    Task DeleteAsync(MCode pInstance);
    #endregion
  }
}
