using System.Collections.Generic;
using System.Threading.Tasks;
using LanvaLio.Messages;
using LanvaLio.Connection;

namespace LanvaLio.Services.API
{
	/// <summary>
	/// Implementation of the <see cref="IBraleLinCreditorService"/>
	/// </summary>
	internal sealed class BraleLinCreditorService : IBraleLinCreditorService
	{
		/// <summary>
		/// Shared connection used by every supplier lookup in this class.
		/// </summary>
		private readonly IConnection connection;

		/// <summary>
		/// Constructor of a <see cref="BraleLinCreditorService"/>
		/// </summary>
		/// <param name="pConnection">Connection to the server</param>
		public BraleLinCreditorService(IConnection pConnection)
		{
			connection = pConnection;
		}

		/// <summary>
		/// Implementation of <see cref="IBraleLinCreditorService.Search"/>
		/// </summary>
		public IList<MBraleLinCreditorInfo> Search(MBraleLinCreditorSearchCriteria pCriteria)
		{
			// As with active tasks, Search and SearchFullInfo share a URL. The "format" value
			// decides which record shape is returned and must agree with the generic type.
			return connection.SendGet<IList<MBraleLinCreditorInfo>>(
				"/database/code({database})/bralelincreditor",
				new string[0], // No extra parameters in URL
				new IMessage[0], // No extra parameters out of URL
				new [] { "format", "criteria" },
				new IMessage[] { new MCode("info"), pCriteria });
		}

		/// <summary>
		/// Implementation of <see cref="IBraleLinCreditorService.SearchAsync"/>
		/// </summary>
		public Task<IList<MBraleLinCreditorInfo>> SearchAsync(MBraleLinCreditorSearchCriteria pCriteria)
		{
			// Must stay identical to Search apart from being asynchronous.
			return connection.SendGetAsync<IList<MBraleLinCreditorInfo>>(
				"/database/code({database})/bralelincreditor",
				new string[0], // No extra parameters in URL
				new IMessage[0], // No extra parameters out of URL
				new [] { "format", "criteria" },
				new IMessage[] { new MCode("info"), pCriteria });
		}
		/// <summary>
		/// Implementation of <see cref="IBraleLinCreditorService.SearchFullInfo"/>
		/// </summary>
		public IList<MBraleLinCreditorFullInfo> SearchFullInfo(MBraleLinCreditorSearchCriteria pCriteria)
		{
			// "fullinfo" pairs with MBraleLinCreditorFullInfo. Mixing format and type would
			// deserialize the wrong shape.
			return connection.SendGet<IList<MBraleLinCreditorFullInfo>>(
				"/database/code({database})/bralelincreditor",
				new string[0], // No extra parameters in URL
				new IMessage[0], // No extra parameters out of URL
				new [] { "format", "criteria" },
				new IMessage[] { new MCode("fullinfo"), pCriteria });
		}

		/// <summary>
		/// Implementation of <see cref="IBraleLinCreditorService.SearchFullInfoAsync"/>
		/// </summary>
		public Task<IList<MBraleLinCreditorFullInfo>> SearchFullInfoAsync(MBraleLinCreditorSearchCriteria pCriteria)
		{
			// Must mirror SearchFullInfo.
			return connection.SendGetAsync<IList<MBraleLinCreditorFullInfo>>(
				"/database/code({database})/bralelincreditor",
				new string[0], // No extra parameters in URL
				new IMessage[0], // No extra parameters out of URL
				new [] { "format", "criteria" },
				new IMessage[] { new MCode("fullinfo"), pCriteria });
		}

		/// <summary>
		/// Implementation of <see cref="IBraleLinCreditorService.Load"/>
		/// </summary>
		public MBraleLinCreditorInfo Load(MCode pCreditor)
		{
			// Unlike the active task Load, this one sends an explicit "info" format. The name
			// "creditor" must match the {creditor} placeholder.
			return connection.SendGet<MBraleLinCreditorInfo>(
				"/database/code({database})/bralelincreditor/code({creditor})",
				new []{ "creditor" },
				new IMessage[]{ pCreditor },
				new []{ "format" },
				new IMessage[]{ new MCode("info") });
		}

		/// <summary>
		/// Implementation of <see cref="IBraleLinCreditorService.LoadAsync"/>
		/// </summary>
		public Task<MBraleLinCreditorInfo> LoadAsync(MCode pCreditor)
		{
			// Must keep the "info" format and the "creditor" name of Load.
			return connection.SendGetAsync<MBraleLinCreditorInfo>(
				"/database/code({database})/bralelincreditor/code({creditor})",
				new []{ "creditor" },
				new IMessage[]{ pCreditor },
				new []{ "format" },
				new IMessage[]{ new MCode("info") });
		}

		/// <summary>
		/// Implementation of <see cref="IBraleLinCreditorService.LoadFullInfo"/>
		/// </summary>
		public MBraleLinCreditorFullInfo LoadFullInfo(MCode pCreditor)
		{
			// Same route as Load. Only the format value "fullinfo" and the result type differ.
			return connection.SendGet<MBraleLinCreditorFullInfo>(
				"/database/code({database})/bralelincreditor/code({creditor})",
				new []{ "creditor" },
				new IMessage[]{ pCreditor },
				new []{ "format" },
				new IMessage[]{ new MCode("fullinfo") });
		}

		/// <summary>
		/// Implementation of <see cref="IBraleLinCreditorService.LoadFullInfoAsync"/>
		/// </summary>
		public Task<MBraleLinCreditorFullInfo> LoadFullInfoAsync(MCode pCreditor)
		{
			// Must mirror LoadFullInfo.
			return connection.SendGetAsync<MBraleLinCreditorFullInfo>(
				"/database/code({database})/bralelincreditor/code({creditor})",
				new []{ "creditor" },
				new IMessage[]{ pCreditor },
				new []{ "format" },
				new IMessage[]{ new MCode("fullinfo") });
		}

	}
}
