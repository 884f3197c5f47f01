/*
 * Declares the contract, extending IService, for a resource keyed by an MCode: Create returns that
 * key, and Load, Update and the lifecycle calls take it back. Four further groups work on entries
 * nested under one instance, so each of their members takes that instance's MCode first and then
 * either a child MCode or, for compiled files, an MString path. Every operation is declared twice,
 * once returning a plain value and once returning a Task of the same value, so an implementer must
 * supply both forms with matching parameters. Binary content travels either in memory as
 * BinaryData or through a local file path string.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using LanvaLio.Messages;
using LanvaLio.Types;

namespace LanvaLio.Services

{
	/// <summary>
	/// Cloud service for "XServiceApplication" 
	/// </summary>
	public interface IXServiceApplicationService
	: IService
	{
		/// <summary>
		/// Count takes the same criteria type as Search, so one criteria object can give a total
		/// and the matching rows; the total comes back wrapped in MInteger rather than a plain int.
		/// </summary>
		MInteger Count( MXServiceApplicationSearchCriteria pCriteria );
		Task<MInteger> CountAsync( MXServiceApplicationSearchCriteria pCriteria );


		IList<MXServiceApplicationInfo> Search( MXServiceApplicationSearchCriteria pCriteria );
		Task<IList<MXServiceApplicationInfo>> SearchAsync( MXServiceApplicationSearchCriteria pCriteria );


		/// <summary>
		/// The MCode returned here is the key that the later members expect as pXserviceapplication
		/// or pInstance.
		/// </summary>
		MCode Create( MXServiceApplicationCreateData pData );
		Task<MCode> CreateAsync( MXServiceApplicationCreateData pData );

		MXServiceApplicationInfo Load( MCode pXserviceapplication );
		Task<MXServiceApplicationInfo> LoadAsync( MCode pXserviceapplication );


		/// <summary>
		/// Update, Desactivate, Reactivate and Delete all take only the instance key, with Update
		/// alone also carrying data, and none of them returns a value to confirm the change.
		/// </summary>
		void Update( MCode pInstance, MXServiceApplicationUpdateData pData );
		Task UpdateAsync( MCode pInstance, MXServiceApplicationUpdateData pData );

		void Desactivate(MCode pInstance);
		Task DesactivateAsync(MCode pInstance);

		void Reactivate(MCode pInstance);
		Task ReactivateAsync(MCode pInstance);

		void Delete(MCode pInstance);
		Task DeleteAsync(MCode pInstance);

		#region for SA versions

		/// <summary>
		/// Version members are scoped by pInstance; a version MCode returned by CreateVersion is
		/// passed together with that same instance key to LoadVersion, DownloadVersion and
		/// DeleteVersion.
		/// </summary>
		IList<MXSAVersionInfo> SearchVersions( MCode pInstance, MXSAVersionSearchCriteria pCriteria );
		Task<IList<MXSAVersionInfo>> SearchVersionsAsync( MCode pInstance, MXSAVersionSearchCriteria pCriteria );

		MInteger CountVersions( MCode pInstance, MXSAVersionSearchCriteria pCriteria );
		Task<MInteger> CountVersionsAsync( MCode pInstance, MXSAVersionSearchCriteria pCriteria );

		MCode CreateVersion( MCode pInstance, MXSAVersionCreateData pData );
		Task<MCode> CreateVersionAsync( MCode pInstance, MXSAVersionCreateData pData );

		MXSAVersionInfo LoadVersion( MCode pInstance, MCode pXsaversion );
		Task<MXSAVersionInfo> LoadVersionAsync( MCode pInstance, MCode pXsaversion );

		/// <summary>
		/// DownloadVersion returns the content in memory as BinaryData, while DownloadVersionToFile
		/// takes a destination path string instead and returns nothing.
		/// </summary>
		BinaryData DownloadVersion( MCode pInstance, MCode pXsaversion );
		Task<BinaryData> DownloadVersionAsync( MCode pInstance, MCode pXsaversion );

		void DownloadVersionToFile( MCode pInstance, MCode pXsaversion, string pDestinationFile );
		Task DownloadVersionToFileAsync( MCode pInstance, MCode pXsaversion, string pDestinationFile );

		void DeleteVersion( MCode pInstance, MCode pXsaversion );
		Task DeleteVersionAsync( MCode pInstance, MCode pXsaversion );

		#endregion


		#region for SA master data tables data

		IList<MXSAMasterDataTableInfo> SearchMasterDataTables( MCode pInstance, MXSAMasterDataTableSearchCriteria pCriteria );
		Task<IList<MXSAMasterDataTableInfo>> SearchMasterDataTablesAsync( MCode pInstance, MXSAMasterDataTableSearchCriteria pCriteria );

		MInteger CountMasterDataTables( MCode pInstance, MXSAMasterDataTableSearchCriteria pCriteria );
		Task<MInteger> CountMasterDataTablesAsync( MCode pInstance, MXSAMasterDataTableSearchCriteria pCriteria );

		MCode CreateMasterDataTable( MCode pInstance, MXSAMasterDataTableCreateData pData );
		Task<MCode> CreateMasterDataTableAsync( MCode pInstance, MXSAMasterDataTableCreateData pData );

		MXSAMasterDataTableInfo LoadMasterDataTable( MCode pInstance, MCode pXsamasterdatatable );
		Task<MXSAMasterDataTableInfo> LoadMasterDataTableAsync( MCode pInstance, MCode pXsamasterdatatable );

		void UpdateMasterDataTable( MCode pInstance, MCode pXsamasterdatatable, MXSAMasterDataTableUpdateData pData );
		Task UpdateMasterDataTableAsync( MCode pInstance, MCode pXsamasterdatatable, MXSAMasterDataTableUpdateData pData );

		/// <summary>
		/// A table can be filled in three ways: this member takes a structured upload-data message,
		/// UploadMasterDataTable takes raw BinaryData, and UploadMasterDataTableFromFile takes a
		/// local path string.
		/// </summary>
		void AdvancedUploadMasterDataTable( MCode pInstance, MCode pXsamasterdatatable, MXSAMasterDataTableUploadData pData );
		Task AdvancedUploadMasterDataTableAsync( MCode pInstance, MCode pXsamasterdatatable, MXSAMasterDataTableUploadData pData );

		void UploadMasterDataTable( MCode pInstance, MCode pXsamasterdatatable, BinaryData pDataToUpload );
		Task UploadMasterDataTableAsync( MCode pInstance, MCode pXsamasterdatatable, BinaryData pDataToUpload );

		void UploadMasterDataTableFromFile( MCode pInstance, MCode pXsamasterdatatable, string pFileToUpload );
		Task UploadMasterDataTableFromFileAsync( MCode pInstance, MCode pXsamasterdatatable, string pFileToUpload );

		BinaryData DownloadMasterDataTable( MCode pInstance, MCode pXsamasterdatatable );
		Task<BinaryData> DownloadMasterDataTableAsync( MCode pInstance, MCode pXsamasterdatatable );

		void DownloadMasterDataTableToFile( MCode pInstance, MCode pXsamasterdatatable, string pDestinationFile );
		Task DownloadMasterDataTableToFileAsync( MCode pInstance, MCode pXsamasterdatatable, string pDestinationFile );

		void DeleteMasterDataTable( MCode pInstance, MCode pXsamasterdatatable );
		Task DeleteMasterDataTableAsync( MCode pInstance, MCode pXsamasterdatatable );

		#endregion


		#region for SA master data tables compile configurations

		/// <summary>
		/// Upload configs use the single MXSAMasterDataTableUploadConfig type as input to Create
		/// and Update and as the result of Load and Search, whereas the other groups have separate
		/// create, update and info types.
		/// </summary>
		MCode CreateMasterDataTableUploadConfig( MCode pInstance, MXSAMasterDataTableUploadConfig pData );
		Task<MCode> CreateMasterDataTableUploadConfigAsync( MCode pInstance, MXSAMasterDataTableUploadConfig pData );

		MXSAMasterDataTableUploadConfig LoadMasterDataTableUploadConfig( MCode pInstance, MCode pConfig );
		Task<MXSAMasterDataTableUploadConfig> LoadMasterDataTableUploadConfigAsync( MCode pInstance, MCode pConfig );

		void UpdateMasterDataTableUploadConfig( MCode pInstance, MCode pConfig, MXSAMasterDataTableUploadConfig pData );
		Task UpdateMasterDataTableUploadConfigAsync( MCode pInstance, MCode pConfig, MXSAMasterDataTableUploadConfig pData );

		/// <summary>
		/// The delete and search members here leave "Table" out of their names, unlike the create,
		/// load and update members, so calls must use these names exactly.
		/// </summary>
		void DeleteMasterDataUploadConfig( MCode pInstance, MCode pConfig );
		Task DeleteMasterDataUploadConfigAsync( MCode pInstance, MCode pConfig );

		IList<MXSAMasterDataTableUploadConfig> SearchMasterDataUploadConfig( MCode pInstance, MXSAMasterDataTableUploadConfigSearchCriteria pCriteria );
		Task<IList<MXSAMasterDataTableUploadConfig>> SearchMasterDataUploadConfigAsync( MCode pInstance, MXSAMasterDataTableUploadConfigSearchCriteria pCriteria );

		/// <summary>
		/// Compilation is triggered for a whole instance, taking no table or config key, and its
		/// outcome is reported as an MBool.
		/// </summary>
		MBool TriggerMasterDataCompilation( MCode pInstance );
		Task<MBool> TriggerMasterDataCompilationAsync( MCode pInstance );

		#endregion


		#region for SA compiled files data

		/// <summary>
		/// Compiled files are addressed by an MString path rather than an MCode key, and no member
		/// creates one and returns a key; the two upload members are the only ones here that write
		/// a file at a path.
		/// </summary>
		IList<MXSACompiledFileInfo> ListCompiledFiles( MCode pInstance, MString pPath );
		Task<IList<MXSACompiledFileInfo>> ListCompiledFilesAsync( MCode pInstance, MString pPath );

		MXSACompiledFileInfo LoadCompiledFile( MCode pInstance, MString pPath );
		Task<MXSACompiledFileInfo> LoadCompiledFileAsync( MCode pInstance, MString pPath );

		void UploadCompiledFile( MCode pInstance, MString pPath, BinaryData pDataToUpload );
		Task UploadCompiledFileAsync( MCode pInstance, MString pPath, BinaryData pDataToUpload );

		void UploadCompiledFileFromFile( MCode pInstance, MString pPath, string pFileToUpload );
		Task UploadCompiledFileFromFileAsync( MCode pInstance, MString pPath, string pFileToUpload );

		BinaryData DownloadCompiledFile( MCode pInstance, MString pPath );
		Task<BinaryData> DownloadCompiledFileAsync( MCode pInstance, MString pPath );

		void DownloadCompiledFileToFile( MCode pInstance, MString pPath, string pDestinationFile );
		Task DownloadCompiledFileToFileAsync( MCode pInstance, MString pPath, string pDestinationFile );

		/// <summary>
		/// Deletion uses the same path value that listing, loading, uploading and downloading take.
		/// </summary>
		void DeleteCompiledFile( MCode pInstance, MString pPath );
		Task DeleteCompiledFileAsync( MCode pInstance, MString pPath );

		#endregion

	}
}
