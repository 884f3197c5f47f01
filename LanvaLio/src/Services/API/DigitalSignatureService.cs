/*
 * Exposes the server's digital-signature endpoints as sync/async pairs over the injected
 * IConnection, plus helpers that write a downloaded file to disk. Prepare and validation requests
 * use the plain post, while Sign, PrepareSignBatch, SignBatch and AddSignature use the multipart
 * post variant. Count, SearchIds and Search share one GET route and differ only in the "format"
 * query value. Each ToFile helper rejects a blank destination, calls the matching download method
 * and creates the target folder if needed. It then copies the BinaryData to the file inside a
 * using block. The class holds no state beyond the connection.
 */
using System.Collections.Generic;
using System.IO;
using System.Threading.Tasks;
using LanvaLio.Connection;
using LanvaLio.Messages;
using LanvaLio.Types;

namespace LanvaLio.Services.API
{
	internal sealed class DigitalSignatureService : IDigitalSignatureService
	{
		/// <summary>
		/// Assigned once in the constructor without a null check and shared by every method.
		/// </summary>
		private readonly IConnection connection;
		
		public DigitalSignatureService(IConnection pConnection)
		{
			connection = pConnection;
		}
		
		public MSignatureData PrepareSign(MSignatureData pDefinition)
		{
			// Sends the definition as a plain post and reads the reply back as the same
			// MSignatureData type that was sent.
			return connection.SendPost<MSignatureData>("/database/code({database})/digitalsignature/preparesign", new string[]{}, new IMessage[]{}, pDefinition);
		}
		
		public async Task<MSignatureData> PrepareSignAsync(MSignatureData pDefinition)
		{
			return await connection.SendPostAsync<MSignatureData>("/database/code({database})/digitalsignature/preparesign", new string[]{}, new IMessage[]{}, pDefinition);
		}
		
		public MCode Sign(MSignatureCreateData pSignData)
		{
			// Uses the multipart post, unlike PrepareSign's plain post. The reply is read as a
			// single MCode.
			return connection.SendPostMultipart<MCode>("/database/code({database})/digitalsignature", new string[]{}, new IMessage[]{}, pSignData);
		}
		
		public async Task<MCode> SignAsync(MSignatureCreateData pSignData)
		{
			return await connection.SendPostMultipartAsync<MCode>("/database/code({database})/digitalsignature", new string[]{}, new IMessage[]{}, pSignData);
		}
		
		public MSignatureBatchData PrepareSignBatch(MSignatureBatchData pBatchData)
		{
			// This is also multipart, and like PrepareSign it returns the same type it sends.
			return connection.SendPostMultipart<MSignatureBatchData>("/database/code({database})/digitalsignature/preparesignbatch", new string[]{}, new IMessage[]{}, pBatchData);
		}
		
		public async Task<MSignatureBatchData> PrepareSignBatchAsync(MSignatureBatchData pBatchData)
		{
			return await connection.SendPostMultipartAsync<MSignatureBatchData>("/database/code({database})/digitalsignature/preparesignbatch", new string[]{}, new IMessage[]{}, pBatchData);
		}
		
		public IList<MCode> SignBatch(MSignatureBatchCreateData pSignBatchData)
		{
			// Reads the reply as a list of codes, rather than the single MCode that Sign returns.
			return connection.SendPostMultipart<IList<MCode>>("/database/code({database})/digitalsignature/signbatch", new string[]{}, new IMessage[]{}, pSignBatchData);
		}
		
		public async Task<IList<MCode>> SignBatchAsync(MSignatureBatchCreateData pSignBatchData)
		{
			return await connection.SendPostMultipartAsync<IList<MCode>>("/database/code({database})/digitalsignature/signbatch", new string[]{}, new IMessage[]{}, pSignBatchData);
		}
		
		public MCode AddSignature(MSignatureAddData pSignData)
		{
			// Posts to the add sub-route with the same multipart call that Sign uses.
			return connection.SendPostMultipart<MCode>("/database/code({database})/digitalsignature/add", new string[]{}, new IMessage[]{}, pSignData);
		}
		
		public async Task<MCode> AddSignatureAsync(MSignatureAddData pSignData)
		{
			return await connection.SendPostMultipartAsync<MCode>("/database/code({database})/digitalsignature/add", new string[]{}, new IMessage[]{}, pSignData);
		}
		
		public MInteger Count(MSignatureSearchCriteria pCriteria)
		{
			// Count, SearchIds and Search all GET this route with the same criteria. A format of
			// "count" is read as an MInteger, "code" as a list of MCode, and "info" as a list of
			// MSignatureInfo.
			return connection.SendGet<MInteger>("/database/code({database})/digitalsignature", new string[]{}, new IMessage[]{}, new string[]{"format", "criteria"}, new IMessage[]{new MCode("count"), pCriteria});
		}
		
		public async Task<MInteger> CountAsync(MSignatureSearchCriteria pCriteria)
		{
			return await connection.SendGetAsync<MInteger>("/database/code({database})/digitalsignature", new string[]{}, new IMessage[]{}, new string[]{"format", "criteria"}, new IMessage[]{new MCode("count"), pCriteria});
		}
		
		public IList<MCode> SearchIds(MSignatureSearchCriteria pCriteria)
		{
			return connection.SendGet<IList<MCode>>("/database/code({database})/digitalsignature", new string[]{}, new IMessage[]{}, new string[]{"format", "criteria"}, new IMessage[]{new MCode("code"), pCriteria});
		}
		
		public async Task<IList<MCode>> SearchIdsAsync(MSignatureSearchCriteria pCriteria)
		{
			return await connection.SendGetAsync<IList<MCode>>("/database/code({database})/digitalsignature", new string[]{}, new IMessage[]{}, new string[]{"format", "criteria"}, new IMessage[]{new MCode("code"), pCriteria});
		}
		
		public IList<MSignatureInfo> Search(MSignatureSearchCriteria pCriteria)
		{
			return connection.SendGet<IList<MSignatureInfo>>("/database/code({database})/digitalsignature", new string[]{}, new IMessage[]{}, new string[]{"format", "criteria"}, new IMessage[]{new MCode("info"), pCriteria});
		}
		
		public async Task<IList<MSignatureInfo>> SearchAsync(MSignatureSearchCriteria pCriteria)
		{
			return await connection.SendGetAsync<IList<MSignatureInfo>>("/database/code({database})/digitalsignature", new string[]{}, new IMessage[]{}, new string[]{"format", "criteria"}, new IMessage[]{new MCode("info"), pCriteria});
		}
		
		public MSignatureInfo Load(MCode pDigitalsignature)
		{
			// The name "digitalsignature" matches the {digitalsignature} placeholder and takes its
			// value from the code at the same index.
			return connection.SendGet<MSignatureInfo>("/database/code({database})/digitalsignature/code({digitalsignature})", new string[]{"digitalsignature"}, new IMessage[]{pDigitalsignature}, new string[]{}, new IMessage[]{});
		}
		
		public async Task<MSignatureInfo> LoadAsync(MCode pDigitalsignature)
		{
			return await connection.SendGetAsync<MSignatureInfo>("/database/code({database})/digitalsignature/code({digitalsignature})", new string[]{"digitalsignature"}, new IMessage[]{pDigitalsignature}, new string[]{}, new IMessage[]{});
		}
		
		public MDocumentSignatureValidationInfo ValidateDocument(MDocumentSignatureValidationRequest pValidationRequest)
		{
			// Posts the request body to validatedocument with no path parameters. This differs
			// from Validate, which GETs a stored signature by code.
			return connection.SendPost<MDocumentSignatureValidationInfo>("/database/code({database})/digitalsignature/validatedocument", new string[]{}, new IMessage[]{}, pValidationRequest);
		}
		
		public async Task<MDocumentSignatureValidationInfo> ValidateDocumentAsync(MDocumentSignatureValidationRequest pValidationRequest)
		{
			return await connection.SendPostAsync<MDocumentSignatureValidationInfo>("/database/code({database})/digitalsignature/validatedocument", new string[]{}, new IMessage[]{}, pValidationRequest);
		}
		
		public void SynchronizeSignatures(MDocumentSignatureSynchronizationRequest pSynchronizationRequest)
		{
			// The reply is typed as object and discarded, so callers only learn whether the call
			// returned without throwing.
			connection.SendPost<object>("/database/code({database})/digitalsignature/synchronize", new string[]{}, new IMessage[]{}, pSynchronizationRequest);
		}
		
		public async Task SynchronizeSignaturesAsync(MDocumentSignatureSynchronizationRequest pSynchronizationRequest)
		{
			await connection.SendPostAsync<object>("/database/code({database})/digitalsignature/synchronize", new string[]{}, new IMessage[]{}, pSynchronizationRequest);
		}
		
		public BinaryData DownloadVisibleSignature(MString pVisiblesignature)
		{
			// Unlike the other lookups, this one takes an MString, not an MCode, as the
			// {visiblesignature} value. The caller should dispose the returned BinaryData, as the
			// ToFile helper does.
			return connection.SendGet<BinaryData>("/database/code({database})/digitalsignature/visiblesignature/code({visiblesignature})", new string[]{"visiblesignature"}, new IMessage[]{pVisiblesignature}, new string[]{}, new IMessage[]{});
		}

		public void DownloadVisibleSignatureToFile(MString pVisiblesignature, string pDestinationFile)
		{
			// Whitespace-only names are rejected too. The check runs before any download, so a bad
			// path costs no request.
			if (string.IsNullOrWhiteSpace(pDestinationFile))
			{
				throw new System.ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
			}

			// The using block disposes the downloaded data after the copy, and also if creating
			// the folder or copying throws.
			using (BinaryData data = DownloadVisibleSignature(pVisiblesignature))
			{
				// For a bare name such as sig.png, GetDirectoryName gives an empty result. The
				// next check then skips folder creation, and the relative path resolves against
				// the current directory.
				string directory = Path.GetDirectoryName(pDestinationFile);
				if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory))
				{
					// CreateDirectory also builds missing parents, so out/a/b/sig.png works even
					// when out does not yet exist.
					Directory.CreateDirectory(directory);
				}
				data.CopyToUnmanagedFile(pDestinationFile);
			}
		}
		
		public async Task<BinaryData> DownloadVisibleSignatureAsync(MString pVisiblesignature)
		{
			return await connection.SendGetAsync<BinaryData>("/database/code({database})/digitalsignature/visiblesignature/code({visiblesignature})", new string[]{"visiblesignature"}, new IMessage[]{pVisiblesignature}, new string[]{}, new IMessage[]{});
		}

		public async Task DownloadVisibleSignatureToFileAsync(MString pVisiblesignature, string pDestinationFile)
		{
			// Because the method is async, this exception is not thrown at the call site but
			// surfaces through the returned task.
			if (string.IsNullOrWhiteSpace(pDestinationFile))
			{
				throw new System.ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
			}

			// Same steps as the synchronous helper, except the download is awaited. The folder
			// check and the copy still run synchronously after it.
			using (BinaryData data = await DownloadVisibleSignatureAsync(pVisiblesignature))
			{
				string directory = Path.GetDirectoryName(pDestinationFile);
				if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory))
				{
					Directory.CreateDirectory(directory);
				}
				data.CopyToUnmanagedFile(pDestinationFile);
			}
		}
		
		public MSignatureValidationInfo Validate(MCode pDigitalsignature)
		{
			// GETs the validate sub-route of a stored signature and sends no body.
			return connection.SendGet<MSignatureValidationInfo>("/database/code({database})/digitalsignature/code({digitalsignature})/validate", new string[]{"digitalsignature"}, new IMessage[]{pDigitalsignature}, new string[]{}, new IMessage[]{});
		}
		
		public async Task<MSignatureValidationInfo> ValidateAsync(MCode pDigitalsignature)
		{
			return await connection.SendGetAsync<MSignatureValidationInfo>("/database/code({database})/digitalsignature/code({digitalsignature})/validate", new string[]{"digitalsignature"}, new IMessage[]{pDigitalsignature}, new string[]{}, new IMessage[]{});
		}
		
		public BinaryData Download(MCode pDigitalsignature)
		{
			// Fetches the file sub-route of the signature, and the caller owns the returned data.
			return connection.SendGet<BinaryData>("/database/code({database})/digitalsignature/code({digitalsignature})/file", new string[]{"digitalsignature"}, new IMessage[]{pDigitalsignature}, new string[]{}, new IMessage[]{});
		}

		public void DownloadToFile(MCode pDigitalsignature, string pDestinationFile)
		{
			if (string.IsNullOrWhiteSpace(pDestinationFile))
			{
				throw new System.ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
			}

			// Same check, download and write steps as DownloadVisibleSignatureToFile, but for the
			// signature file keyed by an MCode.
			using (BinaryData data = Download(pDigitalsignature))
			{
				string directory = Path.GetDirectoryName(pDestinationFile);
				if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory))
				{
					Directory.CreateDirectory(directory);
				}
				data.CopyToUnmanagedFile(pDestinationFile);
			}
		}
		
		public async Task<BinaryData> DownloadAsync(MCode pDigitalsignature)
		{
			return await connection.SendGetAsync<BinaryData>("/database/code({database})/digitalsignature/code({digitalsignature})/file", new string[]{"digitalsignature"}, new IMessage[]{pDigitalsignature}, new string[]{}, new IMessage[]{});
		}

		public async Task DownloadToFileAsync(MCode pDigitalsignature, string pDestinationFile)
		{
			// As in the other async helper, a blank destination faults the returned task instead
			// of throwing synchronously.
			if (string.IsNullOrWhiteSpace(pDestinationFile))
			{
				throw new System.ArgumentException("Destination file name is null or empty", nameof(pDestinationFile));
			}

			// Awaits DownloadAsync, then writes synchronously; the using block disposes the data
			// on success or failure.
			using (BinaryData data = await DownloadAsync(pDigitalsignature))
			{
				string directory = Path.GetDirectoryName(pDestinationFile);
				if (!string.IsNullOrWhiteSpace(directory) && !Directory.Exists(directory))
				{
					Directory.CreateDirectory(directory);
				}
				data.CopyToUnmanagedFile(pDestinationFile);
			}
		}
	}
}
