using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection.Emit;

namespace Ability.QbfcNet.QbfcNet13
{
	public static class QbfcExtensions
	{
		/// <summary>
		/// Convenience method to create a QBFC message set request with the appropriate settings. QBFC requires a message set request for every transaction.
		/// This library uses the US, v13 question set, and throws exceptions on row errors (by design to force explicit error handling). Override the attributes if the defaults don't work.
		/// </summary>
		/// <param name="session"></param>
		/// <returns></returns>
		public static IMsgSetRequest CreateMsgSetRequest(this IQBSessionManager session)
		{
			// Every request set is fixed to US, version 13.0, so requests built here can use only
			// fields from that version.
			var request = session.CreateMsgSetRequest("US", 13, 0);

			// Row errors should throw an exception by design.
			// This will cause you to handle the exception explicitly, and by default will fail fast instead of silently corrupting data.
			// This preference is for ease of use and debugging, but it means you should be making frequent, small requests
			request.Attributes.OnError = ENRqOnError.roeStop;

			return request;
		}

		/// <summary>
		/// Convenience method that will throw an exception if an exception occurs. Use the response's Status codes to handle any other errors
		/// </summary>
		/// <typeparam name="TResponse"></typeparam>
		/// <param name="sessionManager"></param>
		/// <param name="msgSetRequest"></param>
		/// <returns></returns>
		public static TResponse DoSingleRequest<TResponse>(this IQBSessionManager sessionManager, IMsgSetRequest msgSetRequest) where TResponse : IResponse
		{
			// Exactly one request is required, so that the response list has exactly one item for
			// Single() and for the cast.
			if (msgSetRequest.RequestList.Count != 1)
				throw new InvalidDataException($"MsgSetRequest contains {msgSetRequest.RequestList.Count} requests - should be only one.");

			// Cast the result - by definition, there will be 1 response with 1 status code
			var response = sessionManager.DoRequests(msgSetRequest);

			// The cast throws InvalidCastException if TResponse does not match the response type
			// returned.
			return (TResponse)response.ResponseList.Single();
		}

		/// <summary>
		/// Execute a list request iterator until no more entities are returned.
		/// This is thread-safe, but be aware that intermediate results will be lost if an exception occurs.
		/// </summary>
		/// <typeparam name="TEntity"></typeparam>
		/// <param name="sessionManager"></param>
		/// <param name="msgSetRequest"></param>
		/// <param name="iteratorSize"></param>
		/// <param name="progressAction">An action to execute after every iteration. The first parameter is the number of entities remaining. The second parameter is a crude estimate total size of the response.</param>
		/// <returns></returns>
		public static IEnumerable<TEntity> Iterate<TEntity>(this IQBSessionManager sessionManager, IMsgSetRequest msgSetRequest, int iteratorSize = 100, Action<int, int> progressAction = null)
		{
			// Verify request contains only 1 entity list query
			if (msgSetRequest.RequestList.Count != 1)
				throw new InvalidDataException($"MsgSetRequest contains {msgSetRequest.RequestList.Count} requests - should be only one.");

			var remainingCount = 0;
			var retCount = 0;
			string iteratorId = null;

			// Prepare the iterator
			var request = msgSetRequest.RequestList[0];
			var detail = request.Detail;

			var iterator = detail as IIteratorRq;

			if (iterator == null)
				throw new Exception(detail.GetType().Name + " does not support iterators");

			// The request is sent from a new set built by CreateMsgSetRequest, so it runs with
			// roeStop and version 13.0 no matter how the caller's set was set up.
			var iteratorRequestSet = sessionManager.CreateMsgSetRequest();
			iteratorRequestSet.RequestList.Add(request);

			// Each query type keeps MaxReturned on a different filter path, so each supported type
			// needs its own case. An unlisted type throws before any request is sent.
			switch (iterator)
			{
				// Because IIteratorRq doesn't have a concrete xxxQuery:TxnFilter type we can coerce into having MaxReturned, and because BarCode doesn't support iterators despite
				// their documentation, we have to do this awkward downcast (the alternative is reflection or another crazy hack)
				case IARRefundCreditCardQuery arRefundCreditCardQuery: arRefundCreditCardQuery.ORARRefundCreditCardQuery.ARRefundCreditCardFilter.MaxReturned.SetValue(iteratorSize);break;
				case IBarCodeQuery barCodeQuery: throw new Exception("Despite the documentation, BarCodeQuery does NOT support iterators :(");
				case IBillPaymentCheckQuery billPaymentCheckQuery: billPaymentCheckQuery.ORTxnQuery.TxnFilter.MaxReturned.SetValue(iteratorSize);break;
				case IBillPaymentCreditCardQuery billPaymentCreditCardQuery: billPaymentCreditCardQuery.ORTxnQuery.TxnFilter.MaxReturned.SetValue(iteratorSize);break;
				case IBillQuery billQuery: billQuery.ORBillQuery.BillFilter.MaxReturned.SetValue(iteratorSize);break;
				case IBuildAssemblyQuery buildAssemblyQuery: buildAssemblyQuery.ORBuildAssemblyQuery.BuildAssemblyFilter.MaxReturned.SetValue(iteratorSize);break;
				case IChargeQuery chargeQuery: chargeQuery.ORChargeTxnQuery.ChargeFilter.MaxReturned.SetValue(iteratorSize);break;
				case ICheckQuery checkQuery: checkQuery.ORTxnQuery.TxnFilter.MaxReturned.SetValue(iteratorSize);break;
				case ICreditCardChargeQuery creditCardChargeQuery: creditCardChargeQuery.ORTxnQuery.TxnFilter.MaxReturned.SetValue(iteratorSize);break;
				case ICreditCardCreditQuery creditCardCreditQuery: creditCardCreditQuery.ORTxnQuery.TxnFilter.MaxReturned.SetValue(iteratorSize);break;
				case ICreditMemoQuery creditMemoQuery: creditMemoQuery.ORTxnQuery.TxnFilter.MaxReturned.SetValue(iteratorSize);break;
				case ICustomerQuery customerQuery: customerQuery.ORCustomerListQuery.CustomerListFilter.MaxReturned.SetValue(iteratorSize);break;
				case IDepositQuery depositQuery: depositQuery.ORDepositQuery.DepositFilter.MaxReturned.SetValue(iteratorSize);break;
				case IEntityQuery entityQuery: entityQuery.ORListQuery.ListFilter.MaxReturned.SetValue(iteratorSize);break;
				case IEstimateQuery estimateQuery: estimateQuery.ORTxnQuery.TxnFilter.MaxReturned.SetValue(iteratorSize);break;
				case IInventoryAdjustmentQuery inventoryAdjustmentQuery: inventoryAdjustmentQuery.ORInventoryAdjustmentQuery.TxnFilterWithItemFilter.MaxReturned.SetValue(iteratorSize);break;
				case IInvoiceQuery invoiceQuery: invoiceQuery.ORInvoiceQuery.InvoiceFilter.MaxReturned.SetValue(iteratorSize);break;
				case IItemDiscountQuery itemDiscountQuery: itemDiscountQuery.ORListQueryWithOwnerIDAndClass.ListWithClassFilter.MaxReturned.SetValue(iteratorSize);break;
				case IItemFixedAssetQuery itemFixedAssetQuery: itemFixedAssetQuery.ORListQueryWithOwnerIDAndClass.ListWithClassFilter.MaxReturned.SetValue(iteratorSize);break;
				case IItemGroupQuery itemGroupQuery: itemGroupQuery.ORListQuery.ListFilter.MaxReturned.SetValue(iteratorSize);break;
				case IItemInventoryAssemblyQuery itemInventoryAssemblyQuery: itemInventoryAssemblyQuery.ORListQueryWithOwnerIDAndClass.ListWithClassFilter.MaxReturned.SetValue(iteratorSize); break;
				case IItemInventoryQuery itemInventoryQuery: itemInventoryQuery.ORListQueryWithOwnerIDAndClass.ListWithClassFilter.MaxReturned.SetValue(iteratorSize);break;
				case IItemNonInventoryQuery itemNonInventoryQuery: itemNonInventoryQuery.ORListQueryWithOwnerIDAndClass.ListWithClassFilter.MaxReturned.SetValue(iteratorSize);break;
				case IItemOtherChargeQuery itemOtherChargeQuery: itemOtherChargeQuery.ORListQueryWithOwnerIDAndClass.ListWithClassFilter.MaxReturned.SetValue(iteratorSize);break;
				case IItemPaymentQuery itemPaymentQuery: itemPaymentQuery.ORListQueryWithOwnerIDAndClass.ListWithClassFilter.MaxReturned.SetValue(iteratorSize);break;
				case IItemQuery itemQuery: itemQuery.ORListQuery.ListFilter.MaxReturned.SetValue(iteratorSize);break;
				case IItemReceiptQuery itemReceiptQuery: itemReceiptQuery.ORTxnQuery.TxnFilter.MaxReturned.SetValue(iteratorSize);break;
				case IItemSalesTaxGroupQuery itemSalesTaxGroupQuery: itemSalesTaxGroupQuery.ORListQuery.ListFilter.MaxReturned.SetValue(iteratorSize);break;
				case IItemSalesTaxQuery itemSalesTaxQuery: itemSalesTaxQuery.ORListQueryWithOwnerIDAndClass.ListWithClassFilter.MaxReturned.SetValue(iteratorSize);break;
				case IItemServiceQuery itemServiceQuery: itemServiceQuery.ORListQueryWithOwnerIDAndClass.ListWithClassFilter.MaxReturned.SetValue(iteratorSize);break;
				case IItemSitesQuery itemSitesQuery: itemSitesQuery.MaxReturned.SetValue(iteratorSize);break;
				case IItemSubtotalQuery itemSubtotalQuery: itemSubtotalQuery.ORListQuery.ListFilter.MaxReturned.SetValue(iteratorSize);break;
				case IJournalEntryQuery journalEntryQuery: journalEntryQuery.ORTxnQuery.TxnFilter.MaxReturned.SetValue(iteratorSize);break;
				case ILeadQuery leadQuery: leadQuery.ORLeadListQuery.LeadListFilter.MaxReturned.SetValue(iteratorSize);break;
				case IPurchaseOrderQuery purchaseOrderQuery: purchaseOrderQuery.ORTxnQuery.TxnFilter.MaxReturned.SetValue(iteratorSize);break;
				case IReceivePaymentQuery receivePaymentQuery: receivePaymentQuery.ORTxnQuery.TxnFilter.MaxReturned.SetValue(iteratorSize);break;
				case ISalesOrderQuery salesOrderQuery: salesOrderQuery.ORTxnNoAccountQuery.TxnFilterNoAccount.MaxReturned.SetValue(iteratorSize);break;
				case ISalesReceiptQuery salesReceiptQuery: salesReceiptQuery.ORTxnQuery.TxnFilter.MaxReturned.SetValue(iteratorSize);break;
				case ISalesTaxPaymentCheckQuery salesTaxPaymentCheckQuery: salesTaxPaymentCheckQuery.ORSalesTaxPaymentCheckQuery.TxnFilterWithItemFilter.MaxReturned.SetValue(iteratorSize);break;
				case ITimeTrackingQuery timeTrackingQuery: timeTrackingQuery.ORTimeTrackingTxnQuery.TimeTrackingTxnFilter.MaxReturned.SetValue(iteratorSize);break;
				case ITransactionQuery transactionQuery: transactionQuery.ORTransactionQuery.TransactionFilter.MaxReturned.SetValue(iteratorSize);break;
				case ITransferInventoryQuery transferInventoryQuery: transferInventoryQuery.ORTransferInventoryQuery.TxnFilterNoCurrency.MaxReturned.SetValue(iteratorSize);break;
				case ITransferQuery transferQuery: transferQuery.ORTransferTxnQuery.TransferTxnFilter.MaxReturned.SetValue(iteratorSize);break;
				case IVehicleMileageQuery vehicleMileageQuery: vehicleMileageQuery.ORVehicleMileageQuery.VehicleMileageFilter.MaxReturned.SetValue(iteratorSize);break;
				case IVendorCreditQuery vendorCreditQuery: vendorCreditQuery.ORTxnQuery.TxnFilter.MaxReturned.SetValue(iteratorSize);break;
				case IVendorQuery vendorQuery: vendorQuery.ORVendorListQuery.VendorListFilter.MaxReturned.SetValue(iteratorSize);break;
				default: throw new NotImplementedException("Please request iterator support for " + iterator.GetType().Name + "!");
			}

			try
			{
				// Fetch all Entities (lists can have millions of rows, so iterate)
				do
				{
					// Metadata is asked for on every page, because retCount and
					// iteratorRemainingCount come back with it.
					iterator.metaData.SetValue(ENmetaData.mdMetaDataAndResponseData);

					// The first pass starts the iterator. Later passes continue it with the ID
					// from the last response.
					if (!iterator.iterator.IsSet())
					{
						iterator.iterator.SetValue(ENiterator.itStart);
					}
					else
					{
						iterator.iterator.SetValue(ENiterator.itContinue);
						iterator.iteratorID.SetValue(iteratorId);
					}

					var response = sessionManager.DoRequests(iteratorRequestSet).ResponseList.Single();

					// Get ID used for next query
					iteratorId = response.iteratorID;
					remainingCount = response.iteratorRemainingCount;
					// The total is taken only on the first page: its returned count plus the count
					// still left. For example, 100 returned and 250 left gives 350.
					if (retCount == 0) { retCount = response.retCount + response.iteratorRemainingCount; }

					// Execute after action
					try
					{
						// Exceptions from the progress callback are swallowed, so a faulty
						// callback cannot stop paging.
						progressAction?.Invoke(remainingCount, retCount);
					}
					catch {}

					// A page with no Detail ends paging early, even if entities remain.
					if (response.Detail == null)
						break;

					if (!(response.Detail is IList<TEntity>))
						throw new Exception("Could not convert " + (response.Detail?.GetType().Name ?? "null Details") + " to " + typeof(IList<TEntity>).Name);

					foreach (TEntity entity in (IList<TEntity>)response.Detail)
						yield return entity;

				} while (remainingCount != 0);
			}
			finally
			{
				// Close iterator - technically, we should always close it because responses can fail HALF WAY THROUGH
				if (remainingCount > 0)
				{
					iterator.iterator.SetValue(ENiterator.itStop);
					iterator.iteratorID.SetValue(iteratorId);
					sessionManager.DoRequests(iteratorRequestSet);
				}

				iterator.iterator.Unset();
				iterator.iteratorID.Unset();
			}
		}

		public static string GetValue(this IDataExtRetList dataExtList, string dataExtName)
		{
			// Names are compared without regard to case. A null list or a missing name gives null.
			var dataExt = dataExtList?.FirstOrDefault(s => string.Equals(s.DataExtName?.Value, dataExtName, StringComparison.InvariantCultureIgnoreCase));

			if (dataExt == null) return null;

			return dataExt.DataExtValue?.Value;
		}

		public static T GetValue<T>(this IDataExtRetList dataExtList, string dataExtName)
		{
			var value = dataExtList.GetValue(dataExtName);

			var t = typeof(T);

			// Nullable<T> converts to its underlying type. A missing value with a Nullable T gives
			// null, but with a value type T it throws.
			if (value == null && Nullable.GetUnderlyingType(t) != null) return default(T);
			t = Nullable.GetUnderlyingType(t) ?? t;

			return (T)Convert.ChangeType(value, t, CultureInfo.InvariantCulture);
		}

		/// <summary>
		/// Any conversion failure, such as a missing value, bad format or null list, gives
		/// default(T).
		/// </summary>
		public static T GetValueOrDefault<T>(this IDataExtRetList dataExtList, string dataExtName)
		{
			try
			{
				return dataExtList.GetValue<T>(dataExtName);
			}
			catch (Exception)
			{
				return default(T);
			}
		}
	}
}
