using System;
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using LanvaLio.Connection;
using LanvaLio.Messages;
using LanvaLio.Types;
using LanvaLio.Types.Extensions;

namespace LanvaLio.Services.API
{
	/// <inheritdoc />
	internal sealed class UserService: IUserService
	{

		/// <summary>
		/// All calls go through this connection, which fills in the database code in each path.
		/// </summary>
		private readonly IConnection connection;

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="pConnection"></param>
		public UserService(IConnection pConnection)
		{
			connection = pConnection;
		}

		/// <inheritdoc />
		public MUserCreateData PrepareCreate(MUserCreateData pDefinition)
		{
			// Prepare-create is sent as multipart so the definition can carry file content
			// alongside its fields; the server returns a filled-in copy of the definition.
			return connection.SendPostMultipart<MUserCreateData>("/database/code({database})/user/prepareCreate", new string [] {}, new IMessage[] {}, pDefinition);
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public Task<MUserCreateData> PrepareCreateAsync(MUserCreateData pDefinition)
		{
			return connection.SendPostMultipartAsync<MUserCreateData>("/database/code({database})/user/prepareCreate", new string [] {}, new IMessage[] {}, pDefinition);
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public MCode Create(MUserCreateData pUser)
		{
			return connection.SendPost<MCode>("/database/code({database})/user", new string [] {}, new IMessage[] {}, pUser);
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public Task<MCode> CreateAsync(MUserCreateData pUser)
		{
			return connection.SendPostAsync<MCode>("/database/code({database})/user", new string [] {}, new IMessage[] {}, pUser);
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public MInteger Count(MUserSearchCriteria pCriteria)
		{
			// Count and the three search methods share one GET path; only the "format" query
			// value, here "count", picks the shape of the reply.
			return connection.SendGet<MInteger>("/database/code({database})/user", new string [] {}, new IMessage[] {}, new [] { "format", "criteria"  }, new IMessage[] { new MCode("count"), pCriteria });
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public Task<MInteger> CountAsync(MUserSearchCriteria pCriteria)
		{
			return connection.SendGetAsync<MInteger>("/database/code({database})/user", new string [] {}, new IMessage[] {}, new [] { "format", "criteria"  }, new IMessage[] { new MCode("count"), pCriteria });
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public IList<MCode> SearchCode(MUserSearchCriteria pCriteria)
		{
			// The "code" format returns only user codes, the lightest of the search replies.
			return connection.SendGet<IList<MCode>>("/database/code({database})/user", new string [] {}, new IMessage[] {}, new [] { "format", "criteria"  }, new IMessage[] { new MCode("code"), pCriteria });
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public Task<IList<MCode>> SearchCodeAsync(MUserSearchCriteria pCriteria)
		{
			return connection.SendGetAsync<IList<MCode>>("/database/code({database})/user", new string [] {}, new IMessage[] {}, new [] { "format", "criteria"  }, new IMessage[] { new MCode("code"), pCriteria });
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public IList<MUserShortInfo> SearchShortInfo(MUserSearchCriteria pCriteria)
		{
			// The "shortinfo" format must match the MUserShortInfo element type asked for in the
			// reply.
			return connection.SendGet<IList<MUserShortInfo>>("/database/code({database})/user", new string [] {}, new IMessage[] {}, new [] { "format", "criteria"  }, new IMessage[] { new MCode("shortinfo"), pCriteria });
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public Task<IList<MUserShortInfo>> SearchShortInfoAsync(MUserSearchCriteria pCriteria)
		{
			return connection.SendGetAsync<IList<MUserShortInfo>>("/database/code({database})/user", new string [] {}, new IMessage[] {}, new [] { "format", "criteria"  }, new IMessage[] { new MCode("shortinfo"), pCriteria });
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public IList<MUserInfo> SearchInfo(MUserSearchCriteria pCriteria)
		{
			// The "info" format returns full MUserInfo records.
			return connection.SendGet<IList<MUserInfo>>("/database/code({database})/user", new string [] {}, new IMessage[] {}, new [] { "format", "criteria"  }, new IMessage[] { new MCode("info"), pCriteria });
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public Task<IList<MUserInfo>> SearchInfoAsync(MUserSearchCriteria pCriteria)
		{
			return connection.SendGetAsync<IList<MUserInfo>>("/database/code({database})/user", new string [] {}, new IMessage[] {}, new [] { "format", "criteria"  }, new IMessage[] { new MCode("info"), pCriteria });
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public MBool Test(MCode pUser)
		{
			// Test carries no body; the user code in the path is the only input.
			return connection.SendPost<MBool>("/database/code({database})/user/code({user})/test", new [] { "user" }, new IMessage[] { pUser }, null);
			// "code({database})": database code (of MCode)
			// "code({user})": User's code used (of MCode)
		}

		/// <inheritdoc />
		public Task<MBool> TestAsync(MCode pUser)
		{
			return connection.SendPostAsync<MBool>("/database/code({database})/user/code({user})/test", new [] { "user" }, new IMessage[] { pUser }, null);
			// "code({database})": database code (of MCode)
			// "code({user})": User's code used (of MCode)
		}

		/// <inheritdoc />
		public MUserInfo Load(MCode pUser)
		{
			return connection.SendGet<MUserInfo>("/database/code({database})/user/code({user})", new [] { "user" }, new IMessage[] { pUser }, new string [] {}, new IMessage[] {});
			// "code({database})": database code (of MCode)
			// "code({user})": User's code used (of MCode)
		}

		/// <inheritdoc />
		public Task<MUserInfo> LoadAsync(MCode pUser)
		{
			return connection.SendGetAsync<MUserInfo>("/database/code({database})/user/code({user})", new [] { "user" }, new IMessage[] { pUser }, new string [] {}, new IMessage[] {});
			// "code({database})": database code (of MCode)
			// "code({user})": User's code used (of MCode)
		}

		/// <inheritdoc />
		public MUserInfo LoadCurrentUser()
		{
			// "current" stands where a user code would go, so no path values are passed.
			return connection.SendGet<MUserInfo>("/database/code({database})/user/current", new string [] {}, new IMessage[] {}, new string [] {}, new IMessage[] {});
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public Task<MUserInfo> LoadCurrentUserAsync()
		{
			return connection.SendGetAsync<MUserInfo>("/database/code({database})/user/current", new string [] {}, new IMessage[] {}, new string [] {}, new IMessage[] {});
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public MUsersConfiguration LoadConfiguration()
		{
			return connection.SendGet<MUsersConfiguration>("/database/code({database})/user/configuration", new string [] {}, new IMessage[] {}, new string [] {}, new IMessage[] {});
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public Task<MUsersConfiguration> LoadConfigurationAsync()
		{
			return connection.SendGetAsync<MUsersConfiguration>("/database/code({database})/user/configuration", new string [] {}, new IMessage[] {}, new string [] {}, new IMessage[] {});
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public void SaveConfiguration(MUsersConfiguration pUsersConfiguration)
		{
			// Saving the configuration uses PUT on the same path the load reads with GET.
			connection.SendPut<object>("/database/code({database})/user/configuration", new string [] {}, new IMessage[] {}, pUsersConfiguration);
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public Task SaveConfigurationAsync(MUsersConfiguration pUsersConfiguration)
		{
			return connection.SendPutAsync<object>("/database/code({database})/user/configuration", new string [] {}, new IMessage[] {}, pUsersConfiguration);
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public MIndexModelInfo UpdateIndexModelBasedOnContext(MUserContextUpdateIndexModelData pData)
		{
			// Multipart is used here as for prepare-create, since the data may hold file content.
			return connection.SendPostMultipart<MIndexModelInfo>("/database/code({database})/user/updateIndexModelBasedOnContext", new string [] {}, new IMessage[] {}, pData);
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public Task<MIndexModelInfo> UpdateIndexModelBasedOnContextAsync(MUserContextUpdateIndexModelData pData)
		{
			return connection.SendPostMultipartAsync<MIndexModelInfo>("/database/code({database})/user/updateIndexModelBasedOnContext", new string [] {}, new IMessage[] {}, pData);
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public MCode CallSearchOnlabelScript()
		{
			return connection.SendPost<MCode>("/database/code({database})/user/callsearchonlabelscript", new string [] {}, new IMessage[] {}, null);
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public Task<MCode> CallSearchOnlabelScriptAsync()
		{
			return connection.SendPostAsync<MCode>("/database/code({database})/user/callsearchonlabelscript", new string [] {}, new IMessage[] {}, null);
			// "code({database})": database code (of MCode)
		}

		/// <inheritdoc />
		public void Update(MCode pUser, MUserUpdateData pData)
		{
			// Update posts to the same path that Load reads with GET and Delete removes with
			// DELETE; the HTTP verb alone tells them apart.
			connection.SendPost<object>("/database/code({database})/user/code({user})", new [] { "user" }, new IMessage[] { pUser }, pData);
			// "code({database})": database code (of MCode)
			// "code({user})": User's code (of MCode)
		}

		/// <inheritdoc />
		public Task UpdateAsync(MCode pUser, MUserUpdateData pData)
		{
			return connection.SendPostAsync<object>("/database/code({database})/user/code({user})", new [] { "user" }, new IMessage[] { pUser }, pData);
			// "code({database})": database code (of MCode)
			// "code({user})": User's code (of MCode)
		}

		/// <inheritdoc />
		public void UpdateIndexCard(MCode pUser, MIndexCard pCard)
		{
			connection.SendPost<object>("/database/code({database})/user/code({user})/indexcard", new [] { "user" }, new IMessage[] { pUser }, pCard);
			// "code({database})": database code (of MCode)
			// "code({user})": User's code (of MCode)
		}

		/// <inheritdoc />
		public Task UpdateIndexCardAsync(MCode pUser, MIndexCard pCard)
		{
			return connection.SendPostAsync<object>("/database/code({database})/user/code({user})/indexcard", new [] { "user" }, new IMessage[] { pUser }, pCard);
			// "code({database})": database code (of MCode)
			// "code({user})": User's code (of MCode)
		}

		/// <inheritdoc />
		public void UpdateLicenseType(MCode pUser, MString pLicenseType)
		{
			// Sent as PUT with a single string body; the path spells "licencetype" while the
			// method name spells "License".
			connection.SendPut<object>("/database/code({database})/user/code({user})/licencetype", new [] { "user" }, new IMessage[] { pUser }, pLicenseType);
			// "code({database})": database code (of MCode)
			// "code({user})": User's code (of MCode)
		}

		/// <inheritdoc />
		public Task UpdateLicenseTypeAsync(MCode pUser, MString pLicenseType)
		{
			return connection.SendPutAsync<object>("/database/code({database})/user/code({user})/licencetype", new [] { "user" }, new IMessage[] { pUser }, pLicenseType);
			// "code({database})": database code (of MCode)
			// "code({user})": User's code (of MCode)
		}

		/// <inheritdoc />
		public void UpdatePhoto(MCode pUser, MUserPhotoInfo pPhoto)
		{
			// The photo goes as multipart so the file content travels with its info.
			connection.SendPostMultipart<object>("/database/code({database})/user/code({user})/photo", new [] { "user" }, new IMessage[] { pUser }, pPhoto);
			// "code({database})": database code (of MCode)
			// "code({user})": User's code (of MCode)
		}

		/// <inheritdoc />
		public Task UpdatePhotoAsync(MCode pUser, MUserPhotoInfo pPhoto)
		{
			return connection.SendPostMultipartAsync<object>("/database/code({database})/user/code({user})/photo", new [] { "user" }, new IMessage[] { pUser }, pPhoto);
			// "code({database})": database code (of MCode)
			// "code({user})": User's code (of MCode)
		}

		/// <inheritdoc />
		public void ChangePassword(MCode pUser, MPasswordChange pPasswordChange)
		{
			connection.SendPost<object>("/database/code({database})/user/code({user})/password", new [] { "user" }, new IMessage[] { pUser }, pPasswordChange);
			// "code({database})": database code (of MCode)
			// "code({user})": User's code (of MCode)
		}

		/// <inheritdoc />
		public Task ChangePasswordAsync(MCode pUser, MPasswordChange pPasswordChange)
		{
			return connection.SendPostAsync<object>("/database/code({database})/user/code({user})/password", new [] { "user" }, new IMessage[] { pUser }, pPasswordChange);
			// "code({database})": database code (of MCode)
			// "code({user})": User's code (of MCode)
		}

		/// <inheritdoc />
		public void InvalidLicense(MCode pUser)
		{
			connection.SendPost<object>("/database/code({database})/user/code({user})/invalidlicense", new [] { "user" }, new IMessage[] { pUser }, null);
			// "code({database})": database code (of MCode)
			// "code({user})": User's code (of MCode)
		}

		/// <inheritdoc />
		public Task InvalidLicenseAsync(MCode pUser)
		{
			return connection.SendPostAsync<object>("/database/code({database})/user/code({user})/invalidlicense", new [] { "user" }, new IMessage[] { pUser }, null);
			// "code({database})": database code (of MCode)
			// "code({user})": User's code (of MCode)
		}

		/// <inheritdoc />
		public void Desactivate(MCode pUser)
		{
			// The path segment is "desactivate", spelled as in the method name; it must match the
			// server route.
			connection.SendPost<object>("/database/code({database})/user/code({user})/desactivate", new [] { "user" }, new IMessage[] { pUser }, null);
			// "code({database})": database code (of MCode)
			// "code({user})": User's code (of MCode)
		}

		/// <inheritdoc />
		public Task DesactivateAsync(MCode pUser)
		{
			return connection.SendPostAsync<object>("/database/code({database})/user/code({user})/desactivate", new [] { "user" }, new IMessage[] { pUser }, null);
			// "code({database})": database code (of MCode)
			// "code({user})": User's code (of MCode)
		}

		/// <inheritdoc />
		public void Reactivate(MCode pUser)
		{
			connection.SendPost<object>("/database/code({database})/user/code({user})/reactivate", new [] { "user" }, new IMessage[] { pUser }, null);
			// "code({database})": database code (of MCode)
			// "code({user})": User's code (of MCode)
		}

		/// <inheritdoc />
		public Task ReactivateAsync(MCode pUser)
		{
			return connection.SendPostAsync<object>("/database/code({database})/user/code({user})/reactivate", new [] { "user" }, new IMessage[] { pUser }, null);
			// "code({database})": database code (of MCode)
			// "code({user})": User's code (of MCode)
		}

		/// <inheritdoc />
		public void Delete(MCode pUser)
		{
			// Unlike the personalization service, user deletion uses HTTP DELETE with no body.
			connection.SendDelete<object>("/database/code({database})/user/code({user})", new [] { "user" }, new IMessage[] { pUser });
			// "code({database})": database code (of MCode)
			// "code({user})": User's code (of MCode)
		}

		/// <inheritdoc />
		public Task DeleteAsync(MCode pUser)
		{
			return connection.SendDeleteAsync<object>("/database/code({database})/user/code({user})", new [] { "user" }, new IMessage[] { pUser });
			// "code({database})": database code (of MCode)
			// "code({user})": User's code (of MCode)
		}

		/// <inheritdoc />
		public void Unlock(MCode pUser)
		{
			connection.SendPost<object>("/database/code({database})/user/code({user})/unlock", new [] { "user" }, new IMessage[] { pUser }, null);
			// "code({database})": database code (of MCode)
			// "code({user})": User's code (of MCode)
		}

		/// <inheritdoc />
		public Task UnlockAsync(MCode pUser)
		{
			return connection.SendPostAsync<object>("/database/code({database})/user/code({user})/unlock", new [] { "user" }, new IMessage[] { pUser }, null);
			// "code({database})": database code (of MCode)
			// "code({user})": User's code (of MCode)
		}

		/// <inheritdoc />
		public MUserSigningCertificateBaseInfo AddSigningCertificate(MCode pUser, MUserSigningCertificateCreateData pCertificate)
		{
			// Multipart carries the certificate file; the reply holds the stored certificate's
			// base info.
			return connection.SendPostMultipart<MUserSigningCertificateBaseInfo>("/database/code({database})/user/code({user})/certificate", new [] { "user" }, new IMessage[] { pUser }, pCertificate);
			// "code({database})": database code (of MCode)
			// "code({user})": User's code (of MCode)
		}

		/// <inheritdoc />
		public Task<MUserSigningCertificateBaseInfo> AddSigningCertificateAsync(MCode pUser, MUserSigningCertificateCreateData pCertificate)
		{
			return connection.SendPostMultipartAsync<MUserSigningCertificateBaseInfo>("/database/code({database})/user/code({user})/certificate", new [] { "user" }, new IMessage[] { pUser }, pCertificate);
			// "code({database})": database code (of MCode)
			// "code({user})": User's code (of MCode)
		}

		/// <inheritdoc />
		public BinaryData DownloadSigningCertificate(MCode pUser, MCode pCertificateCode)
		{
			// Two placeholders: names and messages pair by index, so "user" takes pUser and
			// "certificateCode" takes pCertificateCode.
			return connection.SendGet<BinaryData>("/database/code({database})/user/code({user})/certificate/code({certificateCode})/file", new [] { "user", "certificateCode" }, new IMessage[] { pUser, pCertificateCode }, new string [] {}, new IMessage[] {});
			// "code({database})": database code (of MCode)
			// "code({user})": User's code (of MCode)
			// "code({certificateCode})": Certificate code (of MCode)
		}

		/// <inheritdoc />
		public void DownloadSigningCertificateToFile(MCode pUser, MCode pCertificateCode, String pDestinationFile)
		{
			// Checked before any request, so a blank destination never triggers a download.
			if(string.IsNullOrWhiteSpace(pDestinationFile))
			{
				throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
			}

			// The using block disposes the downloaded data even if creating the folder or writing
			// the file throws.
			using (var resultData = DownloadSigningCertificate(pUser, pCertificateCode))
			{
				// A bare file name gives an empty directory, which the check below skips so the
				// file lands in the working directory.
				var fileInfoPath = Path.GetDirectoryName(pDestinationFile);

				if (!string.IsNullOrWhiteSpace(fileInfoPath) && !System.IO.Directory.Exists(fileInfoPath))
				{
					System.IO.Directory.CreateDirectory(fileInfoPath);
				}
				// The directory must exist before this write, hence the creation step just above.
				resultData.CopyToUnmanagedFile(pDestinationFile);
			}
		}

		/// <inheritdoc />
		public Task<BinaryData> DownloadSigningCertificateAsync(MCode pUser, MCode pCertificateCode)
		{
			return connection.SendGetAsync<BinaryData>("/database/code({database})/user/code({user})/certificate/code({certificateCode})/file", new [] { "user", "certificateCode" }, new IMessage[] { pUser, pCertificateCode }, new string [] {}, new IMessage[] {});
			// "code({database})": database code (of MCode)
			// "code({user})": User's code (of MCode)
			// "code({certificateCode})": Certificate code (of MCode)
		}

		/// <inheritdoc />
		public async Task DownloadSigningCertificateToFileAsync(MCode pUser, MCode pCertificateCode, String pDestinationFile)
		{
			// Same guard as the synchronous version, run before the awaited download.
			if(string.IsNullOrWhiteSpace(pDestinationFile))
			{
				throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
			}

			// Awaited inside the using so the data is disposed after the copy completes.
			using (var resultData = await DownloadSigningCertificateAsync(pUser, pCertificateCode))
			{
				var fileInfoPath = Path.GetDirectoryName(pDestinationFile);

				if (!string.IsNullOrWhiteSpace(fileInfoPath) && !System.IO.Directory.Exists(fileInfoPath))
				{
					System.IO.Directory.CreateDirectory(fileInfoPath);
				}
				// The copy itself runs synchronously after the download has been awaited.
				resultData.CopyToUnmanagedFile(pDestinationFile);
			}
		}

		/// <inheritdoc />
		public void RemoveSigningCertificate(MCode pUser, MCode pCertificateCode)
		{
			connection.SendDelete<object>("/database/code({database})/user/code({user})/certificate/code({certificateCode})", new [] { "user", "certificateCode" }, new IMessage[] { pUser, pCertificateCode });
			// "code({database})": database code (of MCode)
			// "code({user})": User's code (of MCode)
			// "code({certificateCode})": Certificate code (of MCode)
		}

		/// <inheritdoc />
		public Task RemoveSigningCertificateAsync(MCode pUser, MCode pCertificateCode)
		{
			return connection.SendDeleteAsync<object>("/database/code({database})/user/code({user})/certificate/code({certificateCode})", new [] { "user", "certificateCode" }, new IMessage[] { pUser, pCertificateCode });
			// "code({database})": database code (of MCode)
			// "code({user})": User's code (of MCode)
			// "code({certificateCode})": Certificate code (of MCode)
		}

		/// <inheritdoc />
		public BinaryData LoadPhoto(MCode pUser)
		{
			return connection.SendGet<BinaryData>("/database/code({database})/user/code({user})/loadPhoto", new [] { "user" }, new IMessage[] { pUser }, new string [] {}, new IMessage[] {});
			// "code({database})": database code (of MCode)
			// "code({user})": User's code (of MCode)
		}

		/// <inheritdoc />
		public void LoadPhotoToFile(MCode pUser, String pDestinationFile)
		{
			// A blank path is rejected before the photo is requested.
			if(string.IsNullOrWhiteSpace(pDestinationFile))
			{
				throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
			}

			// Disposed at the end of the block whether or not the file write succeeds.
			using (var resultData = LoadPhoto(pUser))
			{
				var fileInfoPath = Path.GetDirectoryName(pDestinationFile);

				// Missing parent folders are created; an empty directory part, as for a bare file
				// name, skips this step.
				if (!string.IsNullOrWhiteSpace(fileInfoPath) && !System.IO.Directory.Exists(fileInfoPath))
				{
					System.IO.Directory.CreateDirectory(fileInfoPath);
				}
				resultData.CopyToUnmanagedFile(pDestinationFile);
			}
		}

		/// <inheritdoc />
		public Task<BinaryData> LoadPhotoAsync(MCode pUser)
		{
			return connection.SendGetAsync<BinaryData>("/database/code({database})/user/code({user})/loadPhoto", new [] { "user" }, new IMessage[] { pUser }, new string [] {}, new IMessage[] {});
			// "code({database})": database code (of MCode)
			// "code({user})": User's code (of MCode)
		}

		/// <inheritdoc />
		public async Task LoadPhotoToFileAsync(MCode pUser, String pDestinationFile)
		{
			if(string.IsNullOrWhiteSpace(pDestinationFile))
			{
				throw new ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
			}

			// Disposal waits until the awaited load and the copy have both finished.
			using (var resultData = await LoadPhotoAsync(pUser))
			{
				var fileInfoPath = Path.GetDirectoryName(pDestinationFile);

				if (!string.IsNullOrWhiteSpace(fileInfoPath) && !System.IO.Directory.Exists(fileInfoPath))
				{
					System.IO.Directory.CreateDirectory(fileInfoPath);
				}
				resultData.CopyToUnmanagedFile(pDestinationFile);
			}
		}

	}
}
