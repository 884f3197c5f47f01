/*
 * Builds one request message set. Each Append method creates a new request object, wraps it in a
 * Request that carries this set and a running zero-based index, adds the wrapper to RequestList,
 * and in most cases returns the bare request object through its interface. The index comes from
 * requestCount, which starts at -1 and is pre-incremented on each append; ClearRequests empties
 * the list and restarts that count. ToXml turns the set into an XmlDocument: a qbxml version
 * instruction, a QBXML root, and a QBXMLMsgsRq element that holds the message-set attributes and
 * one child per queued request, each written by its own Request. ToXMLString serializes that
 * document to text, with a hand-written declaration and a generator comment in front.
 */
using System;
using System.IO;
using System.Text;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// The list and the counter belong to each instance, so two message sets number their requests
    /// independently, each starting from 0.
    /// </summary>
    public class MsgSetRequest : IMsgSetRequest
    {
        /// <summary>
        /// Stored from the constructor argument exactly as given, with no null or format check.
        /// </summary>
        private string _country;
        /// <summary>
        /// Together with _versionMinor, this forms the qbxml version text in ToXml. For example, 13
        /// and 0 give version="13.0".
        /// </summary>
        private short _versionMajor;
        /// <summary>
        /// This value is written with plain number formatting and no padding, so a minor value of 1
        /// gives "13.1", not "13.01".
        /// </summary>
        private short _versionMinor;

        /// <summary>
        /// A value of -1 means no request has been appended yet. Each append pre-increments it, so
        /// the first request gets index 0 and the second gets 1. Only ClearRequests sets it back to
        /// -1.
        /// </summary>
        private int requestCount = -1;

        /// <summary>
        /// Only stores the three values. Nothing is validated and no request is created, so
        /// RequestList starts empty and requestCount stays at -1.
        /// </summary>
        public MsgSetRequest(string country, short versionMajor, short versionMinor)
        {
            _country = country;
            _versionMajor = versionMajor;
            _versionMinor = versionMinor;
        }

        /// <summary>
        /// Created once per instance and never replaced, because the property is get-only. ToXml
        /// casts it to AttributesRqSet so that it can read OnErrorIsSet.
        /// </summary>
        public IAttributesRqSet Attributes { get; } = new AttributesRqSet();

        /// <summary>
        /// Get-only, so callers can change the list's contents but not swap the list itself. A
        /// request added here directly, rather than through an Append method, takes no number from
        /// requestCount.
        /// </summary>
        public IRequestList RequestList { get; } = new RequestList();

        /// <summary>
        /// Shows the pattern that the Append methods below share: build the request object, wrap it
        /// with this set and the pre-incremented requestCount, add the wrapper to RequestList, and
        /// return the bare request. For example, on a new set this call gets index 0, and an
        /// AppendBillAddRq that follows gets index 1.
        /// </summary>
        public IAccountAdd AppendAccountAddRq()
        {
            AccountAdd req = new AccountAdd(true);
            // Because the increment happens before the Request is built, requestCount holds the
            // index of the most recently appended request, or -1 when there is none.
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues an AccountMod and returns that same object as IAccountMod.
        /// </summary>
        public IAccountMod AppendAccountModRq()
        {
            AccountMod req = new AccountMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds an AccountQuery one index above the previous request.
        /// </summary>
        public IAccountQuery AppendAccountQueryRq()
        {
            AccountQuery req = new AccountQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Returns nothing, so the caller gets no handle to this AccountTaxLineInfoQuery. It is
        /// queued as its constructor leaves it, but it still takes up an index.
        /// </summary>
        public void AppendAccountTaxLineInfoQueryRq()
        {
            var req = new AccountTaxLineInfoQuery(true);
            // The wrapper is built exactly as in the returning methods, so this request is
            // numbered like any other.
            var rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
        }

        /// <summary>
        /// Wraps a new AgingReportQuery under index requestCount+1 and returns it.
        /// </summary>
        public IAgingReportQuery AppendAgingReportQueryRq()
        {
            AgingReportQuery req = new AgingReportQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// If five requests were appended before this ARRefundCreditCardAdd, it gets index 5.
        /// </summary>
        public IARRefundCreditCardAdd AppendARRefundCreditCardAddRq()
        {
            ARRefundCreditCardAdd req = new ARRefundCreditCardAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Calling this twice queues two separate ARRefundCreditCardQuery objects with consecutive
        /// indexes.
        /// </summary>
        public IARRefundCreditCardQuery AppendARRefundCreditCardQueryRq()
        {
            ARRefundCreditCardQuery req = new ARRefundCreditCardQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Each call builds a fresh BarCodeQuery; nothing is reused between calls.
        /// </summary>
        public IBarCodeQuery AppendBarCodeQueryRq()
        {
            BarCodeQuery req = new BarCodeQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Returns the BillAdd itself, not the Request wrapper that holds its index.
        /// </summary>
        public IBillAdd AppendBillAddRq()
        {
            BillAdd req = new BillAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a BillingRateAdd and hands the same instance back as IBillingRateAdd.
        /// </summary>
        public IBillingRateAdd AppendBillingRateAddRq()
        {
            BillingRateAdd req = new BillingRateAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a BillingRateQuery numbered one higher than the request appended before it.
        /// </summary>
        public IBillingRateQuery AppendBillingRateQueryRq()
        {
            BillingRateQuery req = new BillingRateQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// A BillMod appended right after ClearRequests gets index 0.
        /// </summary>
        public IBillMod AppendBillModRq()
        {
            BillMod req = new BillMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a new BillPaymentCheckAdd with this set and the next index.
        /// </summary>
        public IBillPaymentCheckAdd AppendBillPaymentCheckAddRq()
        {
            BillPaymentCheckAdd req = new BillPaymentCheckAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a BillPaymentCheckMod and returns the object that went into the wrapper.
        /// </summary>
        public IBillPaymentCheckMod AppendBillPaymentCheckModRq()
        {
            BillPaymentCheckMod req = new BillPaymentCheckMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// If this BillPaymentCheckQuery is the third append on a new set, its index is 2.
        /// </summary>
        public IBillPaymentCheckQuery AppendBillPaymentCheckQueryRq()
        {
            BillPaymentCheckQuery req = new BillPaymentCheckQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a fresh BillPaymentCreditCardAdd and returns it typed as the interface.
        /// </summary>
        public IBillPaymentCreditCardAdd AppendBillPaymentCreditCardAddRq()
        {
            BillPaymentCreditCardAdd req = new BillPaymentCreditCardAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a BillPaymentCreditCardQuery one index above the previous request.
        /// </summary>
        public IBillPaymentCreditCardQuery AppendBillPaymentCreditCardQueryRq()
        {
            BillPaymentCreditCardQuery req = new BillPaymentCreditCardQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Each call adds another BillQuery; repeated calls are not merged.
        /// </summary>
        public IBillQuery AppendBillQueryRq()
        {
            BillQuery req = new BillQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a new BillToPayQuery under the next index and returns it.
        /// </summary>
        public IBillToPayQuery AppendBillToPayQueryRq()
        {
            BillToPayQuery req = new BillToPayQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a BudgetSummaryReportQuery; after this call, requestCount equals its index.
        /// </summary>
        public IBudgetSummaryReportQuery AppendBudgetSummaryReportQueryRq()
        {
            BudgetSummaryReportQuery req = new BudgetSummaryReportQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Returns the BuildAssemblyAdd that was placed inside the new Request.
        /// </summary>
        public IBuildAssemblyAdd AppendBuildAssemblyAddRq()
        {
            BuildAssemblyAdd req = new BuildAssemblyAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a BuildAssemblyMod numbered right after the previous append.
        /// </summary>
        public IBuildAssemblyMod AppendBuildAssemblyModRq()
        {
            BuildAssemblyMod req = new BuildAssemblyMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a new BuildAssemblyQuery and returns it as IBuildAssemblyQuery.
        /// </summary>
        public IBuildAssemblyQuery AppendBuildAssemblyQueryRq()
        {
            BuildAssemblyQuery req = new BuildAssemblyQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// A ChargeAdd appended after seven earlier requests gets index 7.
        /// </summary>
        public IChargeAdd AppendChargeAddRq()
        {
            ChargeAdd req = new ChargeAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a fresh ChargeMod with this set and the next index.
        /// </summary>
        public IChargeMod AppendChargeModRq()
        {
            ChargeMod req = new ChargeMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a ChargeQuery and returns that same object.
        /// </summary>
        public IChargeQuery AppendChargeQueryRq()
        {
            ChargeQuery req = new ChargeQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a CheckAdd one index above the previous request.
        /// </summary>
        public ICheckAdd AppendCheckAddRq()
        {
            CheckAdd req = new CheckAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Each call creates and queues a distinct CheckMod.
        /// </summary>
        public ICheckMod AppendCheckModRq()
        {
            CheckMod req = new CheckMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a CheckQuery under index requestCount+1 and hands it back.
        /// </summary>
        public ICheckQuery AppendCheckQueryRq()
        {
            CheckQuery req = new CheckQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Returns the new ClassAdd rather than its Request wrapper.
        /// </summary>
        public IClassAdd AppendClassAddRq()
        {
            ClassAdd req = new ClassAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a ClassMod numbered one higher than the one before it.
        /// </summary>
        public IClassMod AppendClassModRq()
        {
            ClassMod req = new ClassMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// The first ClassQuery on an empty set gets index 0.
        /// </summary>
        public IClassQuery AppendClassQueryRq()
        {
            ClassQuery req = new ClassQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a ClearedStatusMod and returns it typed as IClearedStatusMod.
        /// </summary>
        public IClearedStatusMod AppendClearedStatusModRq()
        {
            ClearedStatusMod req = new ClearedStatusMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a fresh CompanyActivityQuery under the next index.
        /// </summary>
        public ICompanyActivityQuery AppendCompanyActivityQueryRq()
        {
            CompanyActivityQuery req = new CompanyActivityQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a CompanyQuery; a second call adds another one with the following index.
        /// </summary>
        public ICompanyQuery AppendCompanyQueryRq()
        {
            CompanyQuery req = new CompanyQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Returns the CreditCardChargeAdd that the new Request wraps.
        /// </summary>
        public ICreditCardChargeAdd AppendCreditCardChargeAddRq()
        {
            CreditCardChargeAdd req = new CreditCardChargeAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a CreditCardChargeMod one index after the previous request.
        /// </summary>
        public ICreditCardChargeMod AppendCreditCardChargeModRq()
        {
            CreditCardChargeMod req = new CreditCardChargeMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a new CreditCardChargeQuery and returns that instance.
        /// </summary>
        public ICreditCardChargeQuery AppendCreditCardChargeQueryRq()
        {
            CreditCardChargeQuery req = new CreditCardChargeQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// A CreditCardCreditAdd appended as the tenth request gets index 9.
        /// </summary>
        public ICreditCardCreditAdd AppendCreditCardCreditAddRq()
        {
            CreditCardCreditAdd req = new CreditCardCreditAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a fresh CreditCardCreditMod with this set and the next index.
        /// </summary>
        public ICreditCardCreditMod AppendCreditCardCreditModRq()
        {
            CreditCardCreditMod req = new CreditCardCreditMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a CreditCardCreditQuery numbered right after the last append.
        /// </summary>
        public ICreditCardCreditQuery AppendCreditCardCreditQueryRq()
        {
            CreditCardCreditQuery req = new CreditCardCreditQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Each call queues its own CreditMemoAdd object.
        /// </summary>
        public ICreditMemoAdd AppendCreditMemoAddRq()
        {
            CreditMemoAdd req = new CreditMemoAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Returns the queued CreditMemoMod as ICreditMemoMod.
        /// </summary>
        public ICreditMemoMod AppendCreditMemoModRq()
        {
            CreditMemoMod req = new CreditMemoMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a CreditMemoQuery under index requestCount+1.
        /// </summary>
        public ICreditMemoQuery AppendCreditMemoQueryRq()
        {
            CreditMemoQuery req = new CreditMemoQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a fresh CurrencyAdd and hands back that same object.
        /// </summary>
        public ICurrencyAdd AppendCurrencyAddRq()
        {
            CurrencyAdd req = new CurrencyAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a CurrencyMod one index above the previous request.
        /// </summary>
        public ICurrencyMod AppendCurrencyModRq()
        {
            CurrencyMod req = new CurrencyMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// A CurrencyQuery appended after two others gets index 2.
        /// </summary>
        public ICurrencyQuery AppendCurrencyQueryRq()
        {
            CurrencyQuery req = new CurrencyQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a new CustomDetailReportQuery and returns it, not the wrapper.
        /// </summary>
        public ICustomDetailReportQuery AppendCustomDetailReportQueryRq()
        {
            CustomDetailReportQuery req = new CustomDetailReportQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a CustomerAdd; requestCount then equals its index.
        /// </summary>
        public ICustomerAdd AppendCustomerAddRq()
        {
            CustomerAdd req = new CustomerAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a distinct CustomerMod on every call.
        /// </summary>
        public ICustomerMod AppendCustomerModRq()
        {
            CustomerMod req = new CustomerMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a CustomerMsgAdd under the next index and returns it.
        /// </summary>
        public ICustomerMsgAdd AppendCustomerMsgAddRq()
        {
            CustomerMsgAdd req = new CustomerMsgAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Returns the fresh CustomerMsgQuery placed into the list's new Request.
        /// </summary>
        public ICustomerMsgQuery AppendCustomerMsgQueryRq()
        {
            CustomerMsgQuery req = new CustomerMsgQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a CustomerQuery numbered one higher than the previous append.
        /// </summary>
        public ICustomerQuery AppendCustomerQueryRq()
        {
            CustomerQuery req = new CustomerQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a new CustomerTypeAdd with this set and the next index.
        /// </summary>
        public ICustomerTypeAdd AppendCustomerTypeAddRq()
        {
            CustomerTypeAdd req = new CustomerTypeAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a CustomerTypeQuery and returns it typed as the interface.
        /// </summary>
        public ICustomerTypeQuery AppendCustomerTypeQueryRq()
        {
            CustomerTypeQuery req = new CustomerTypeQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// A CustomSummaryReportQuery appended first after ClearRequests gets index 0.
        /// </summary>
        public ICustomSummaryReportQuery AppendCustomSummaryReportQueryRq()
        {
            CustomSummaryReportQuery req = new CustomSummaryReportQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a DataEventRecoveryInfoDel and returns that same object.
        /// </summary>
        public IDataEventRecoveryInfoDel AppendDataEventRecoveryInfoDelRq()
        {
            DataEventRecoveryInfoDel req = new DataEventRecoveryInfoDel(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a fresh DataEventRecoveryInfoQuery under index requestCount+1.
        /// </summary>
        public IDataEventRecoveryInfoQuery AppendDataEventRecoveryInfoQueryRq()
        {
            DataEventRecoveryInfoQuery req = new DataEventRecoveryInfoQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Each call queues a separate DataExtAdd with its own index.
        /// </summary>
        public IDataExtAdd AppendDataExtAddRq()
        {
            DataExtAdd req = new DataExtAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Returns the new DataExtDefAdd, not the Request that carries its index.
        /// </summary>
        public IDataExtDefAdd AppendDataExtDefAddRq()
        {
            DataExtDefAdd req = new DataExtDefAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a DataExtDefDel one index above the previous request.
        /// </summary>
        public IDataExtDefDel AppendDataExtDefDelRq()
        {
            DataExtDefDel req = new DataExtDefDel(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a DataExtDefMod and hands back the wrapped instance.
        /// </summary>
        public IDataExtDefMod AppendDataExtDefModRq()
        {
            DataExtDefMod req = new DataExtDefMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// If four requests came before, this DataExtDefQuery gets index 4.
        /// </summary>
        public IDataExtDefQuery AppendDataExtDefQueryRq()
        {
            DataExtDefQuery req = new DataExtDefQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a fresh DataExtDel under the next index.
        /// </summary>
        public IDataExtDel AppendDataExtDelRq()
        {
            DataExtDel req = new DataExtDel(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a DataExtMod and returns it as IDataExtMod.
        /// </summary>
        public IDataExtMod AppendDataExtModRq()
        {
            DataExtMod req = new DataExtMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a DateDrivenTermsAdd numbered right after the last append.
        /// </summary>
        public IDateDrivenTermsAdd AppendDateDrivenTermsAddRq()
        {
            DateDrivenTermsAdd req = new DateDrivenTermsAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a new DateDrivenTermsQuery and returns that object.
        /// </summary>
        public IDateDrivenTermsQuery AppendDateDrivenTermsQueryRq()
        {
            DateDrivenTermsQuery req = new DateDrivenTermsQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Each call adds a distinct DepositAdd to the list.
        /// </summary>
        public IDepositAdd AppendDepositAddRq()
        {
            DepositAdd req = new DepositAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a DepositMod with this set and index requestCount+1.
        /// </summary>
        public IDepositMod AppendDepositModRq()
        {
            DepositMod req = new DepositMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Returns the freshly queued DepositQuery.
        /// </summary>
        public IDepositQuery AppendDepositQueryRq()
        {
            DepositQuery req = new DepositQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds an EmployeeAdd one index after the previous request.
        /// </summary>
        public IEmployeeAdd AppendEmployeeAddRq()
        {
            EmployeeAdd req = new EmployeeAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// An EmployeeMod appended as the second request gets index 1.
        /// </summary>
        public IEmployeeMod AppendEmployeeModRq()
        {
            EmployeeMod req = new EmployeeMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues an EmployeeQuery and hands back the same instance.
        /// </summary>
        public IEmployeeQuery AppendEmployeeQueryRq()
        {
            EmployeeQuery req = new EmployeeQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a new EntityQuery under the next index and returns it.
        /// </summary>
        public IEntityQuery AppendEntityQueryRq()
        {
            EntityQuery req = new EntityQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues an EstimateAdd; afterwards requestCount equals its index.
        /// </summary>
        public IEstimateAdd AppendEstimateAddRq()
        {
            EstimateAdd req = new EstimateAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a fresh EstimateMod on every call, never reusing one.
        /// </summary>
        public IEstimateMod AppendEstimateModRq()
        {
            EstimateMod req = new EstimateMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Returns the EstimateQuery rather than its Request wrapper.
        /// </summary>
        public IEstimateQuery AppendEstimateQueryRq()
        {
            EstimateQuery req = new EstimateQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a Form1099CategoryAccountMappingMod under the next index.
        /// </summary>
        public IForm1099CategoryAccountMappingMod AppendForm1099CategoryAccountMappingModRq()
        {
            Form1099CategoryAccountMappingMod req = new Form1099CategoryAccountMappingMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a Form1099CategoryAccountMappingQuery numbered one above the previous request.
        /// </summary>
        public IForm1099CategoryAccountMappingQuery AppendForm1099CategoryAccountMappingQueryRq()
        {
            Form1099CategoryAccountMappingQuery req = new Form1099CategoryAccountMappingQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a fresh GeneralDetailReportQuery and returns it typed as the interface.
        /// </summary>
        public IGeneralDetailReportQuery AppendGeneralDetailReportQueryRq()
        {
            GeneralDetailReportQuery req = new GeneralDetailReportQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// A GeneralSummaryReportQuery appended after six others gets index 6.
        /// </summary>
        public IGeneralSummaryReportQuery AppendGeneralSummaryReportQueryRq()
        {
            GeneralSummaryReportQuery req = new GeneralSummaryReportQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a HostQuery and returns that same object.
        /// </summary>
        public IHostQuery AppendHostQueryRq()
        {
            HostQuery req = new HostQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a new InventoryAdjustmentAdd under index requestCount+1.
        /// </summary>
        public IInventoryAdjustmentAdd AppendInventoryAdjustmentAddRq()
        {
            InventoryAdjustmentAdd req = new InventoryAdjustmentAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Each call queues a separate InventoryAdjustmentMod.
        /// </summary>
        public IInventoryAdjustmentMod AppendInventoryAdjustmentModRq()
        {
            InventoryAdjustmentMod req = new InventoryAdjustmentMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Returns the InventoryAdjustmentQuery placed into the new Request.
        /// </summary>
        public IInventoryAdjustmentQuery AppendInventoryAdjustmentQueryRq()
        {
            InventoryAdjustmentQuery req = new InventoryAdjustmentQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues an InventorySiteAdd one index after the last append.
        /// </summary>
        public IInventorySiteAdd AppendInventorySiteAddRq()
        {
            InventorySiteAdd req = new InventorySiteAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a fresh InventorySiteMod with this set and the next index.
        /// </summary>
        public IInventorySiteMod AppendInventorySiteModRq()
        {
            InventorySiteMod req = new InventorySiteMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues an InventorySiteQuery and hands back the instance.
        /// </summary>
        public IInventorySiteQuery AppendInventorySiteQueryRq()
        {
            InventorySiteQuery req = new InventorySiteQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// The first InvoiceAdd on a new set gets index 0.
        /// </summary>
        public IInvoiceAdd AppendInvoiceAddRq()
        {
            InvoiceAdd req = new InvoiceAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds an InvoiceMod numbered right after the previous request.
        /// </summary>
        public IInvoiceMod AppendInvoiceModRq()
        {
            InvoiceMod req = new InvoiceMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a new InvoiceQuery and returns it as IInvoiceQuery.
        /// </summary>
        public IInvoiceQuery AppendInvoiceQueryRq()
        {
            InvoiceQuery req = new InvoiceQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps an ItemAssembliesCanBuildQuery under the next index.
        /// </summary>
        public IItemAssembliesCanBuildQuery AppendItemAssembliesCanBuildQueryRq()
        {
            ItemAssembliesCanBuildQuery req = new ItemAssembliesCanBuildQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Returns the fresh ItemDiscountAdd, not the wrapper.
        /// </summary>
        public IItemDiscountAdd AppendItemDiscountAddRq()
        {
            ItemDiscountAdd req = new ItemDiscountAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds an ItemDiscountMod one index above the previous request.
        /// </summary>
        public IItemDiscountMod AppendItemDiscountModRq()
        {
            ItemDiscountMod req = new ItemDiscountMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues an ItemDiscountQuery; requestCount then matches its index.
        /// </summary>
        public IItemDiscountQuery AppendItemDiscountQueryRq()
        {
            ItemDiscountQuery req = new ItemDiscountQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Each call adds its own ItemFixedAssetAdd.
        /// </summary>
        public IItemFixedAssetAdd AppendItemFixedAssetAddRq()
        {
            ItemFixedAssetAdd req = new ItemFixedAssetAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues an ItemFixedAssetMod and returns that same object.
        /// </summary>
        public IItemFixedAssetMod AppendItemFixedAssetModRq()
        {
            ItemFixedAssetMod req = new ItemFixedAssetMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// If three requests came first, this ItemFixedAssetQuery gets index 3.
        /// </summary>
        public IItemFixedAssetQuery AppendItemFixedAssetQueryRq()
        {
            ItemFixedAssetQuery req = new ItemFixedAssetQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a fresh ItemGroupAdd with this set and index requestCount+1.
        /// </summary>
        public IItemGroupAdd AppendItemGroupAddRq()
        {
            ItemGroupAdd req = new ItemGroupAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds an ItemGroupMod numbered right after the last append.
        /// </summary>
        public IItemGroupMod AppendItemGroupModRq()
        {
            ItemGroupMod req = new ItemGroupMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Returns the queued ItemGroupQuery typed as the interface.
        /// </summary>
        public IItemGroupQuery AppendItemGroupQueryRq()
        {
            ItemGroupQuery req = new ItemGroupQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a new ItemInventoryAdd under the next index.
        /// </summary>
        public IItemInventoryAdd AppendItemInventoryAddRq()
        {
            ItemInventoryAdd req = new ItemInventoryAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds an ItemInventoryAssemblyAdd one index after the previous request.
        /// </summary>
        public IItemInventoryAssemblyAdd AppendItemInventoryAssemblyAddRq()
        {
            ItemInventoryAssemblyAdd req = new ItemInventoryAssemblyAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a fresh ItemInventoryAssemblyMod and hands it back.
        /// </summary>
        public IItemInventoryAssemblyMod AppendItemInventoryAssemblyModRq()
        {
            ItemInventoryAssemblyMod req = new ItemInventoryAssemblyMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues an ItemInventoryAssemblyQuery; each call adds another.
        /// </summary>
        public IItemInventoryAssemblyQuery AppendItemInventoryAssemblyQueryRq()
        {
            ItemInventoryAssemblyQuery req = new ItemInventoryAssemblyQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Returns the ItemInventoryMod that the new Request wraps.
        /// </summary>
        public IItemInventoryMod AppendItemInventoryModRq()
        {
            ItemInventoryMod req = new ItemInventoryMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds an ItemInventoryQuery under index requestCount+1.
        /// </summary>
        public IItemInventoryQuery AppendItemInventoryQueryRq()
        {
            ItemInventoryQuery req = new ItemInventoryQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// An ItemNonInventoryAdd appended as the fifth request gets index 4.
        /// </summary>
        public IItemNonInventoryAdd AppendItemNonInventoryAddRq()
        {
            ItemNonInventoryAdd req = new ItemNonInventoryAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues an ItemNonInventoryMod and returns that instance.
        /// </summary>
        public IItemNonInventoryMod AppendItemNonInventoryModRq()
        {
            ItemNonInventoryMod req = new ItemNonInventoryMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a new ItemNonInventoryQuery with this set and the next index.
        /// </summary>
        public IItemNonInventoryQuery AppendItemNonInventoryQueryRq()
        {
            ItemNonInventoryQuery req = new ItemNonInventoryQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds an ItemOtherChargeAdd numbered one above the previous request.
        /// </summary>
        public IItemOtherChargeAdd AppendItemOtherChargeAddRq()
        {
            ItemOtherChargeAdd req = new ItemOtherChargeAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a fresh ItemOtherChargeMod and returns it, not the wrapper.
        /// </summary>
        public IItemOtherChargeMod AppendItemOtherChargeModRq()
        {
            ItemOtherChargeMod req = new ItemOtherChargeMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Each call queues a separate ItemOtherChargeQuery.
        /// </summary>
        public IItemOtherChargeQuery AppendItemOtherChargeQueryRq()
        {
            ItemOtherChargeQuery req = new ItemOtherChargeQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues an ItemPaymentAdd under the next index and returns it.
        /// </summary>
        public IItemPaymentAdd AppendItemPaymentAddRq()
        {
            ItemPaymentAdd req = new ItemPaymentAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds an ItemPaymentMod one index after the last append.
        /// </summary>
        public IItemPaymentMod AppendItemPaymentModRq()
        {
            ItemPaymentMod req = new ItemPaymentMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Returns the freshly queued ItemPaymentQuery.
        /// </summary>
        public IItemPaymentQuery AppendItemPaymentQueryRq()
        {
            ItemPaymentQuery req = new ItemPaymentQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a new ItemQuery; requestCount then equals its index.
        /// </summary>
        public IItemQuery AppendItemQueryRq()
        {
            ItemQuery req = new ItemQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues an ItemReceiptAdd and hands back the same object.
        /// </summary>
        public IItemReceiptAdd AppendItemReceiptAddRq()
        {
            ItemReceiptAdd req = new ItemReceiptAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// An ItemReceiptMod appended right after ClearRequests gets index 0.
        /// </summary>
        public IItemReceiptMod AppendItemReceiptModRq()
        {
            ItemReceiptMod req = new ItemReceiptMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds an ItemReceiptQuery numbered right after the previous request.
        /// </summary>
        public IItemReceiptQuery AppendItemReceiptQueryRq()
        {
            ItemReceiptQuery req = new ItemReceiptQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a fresh ItemSalesTaxAdd under index requestCount+1.
        /// </summary>
        public IItemSalesTaxAdd AppendItemSalesTaxAddRq()
        {
            ItemSalesTaxAdd req = new ItemSalesTaxAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues an ItemSalesTaxGroupAdd and returns it typed as the interface.
        /// </summary>
        public IItemSalesTaxGroupAdd AppendItemSalesTaxGroupAddRq()
        {
            ItemSalesTaxGroupAdd req = new ItemSalesTaxGroupAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds an ItemSalesTaxGroupMod one index above the previous request.
        /// </summary>
        public IItemSalesTaxGroupMod AppendItemSalesTaxGroupModRq()
        {
            ItemSalesTaxGroupMod req = new ItemSalesTaxGroupMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Each call adds its own ItemSalesTaxGroupQuery.
        /// </summary>
        public IItemSalesTaxGroupQuery AppendItemSalesTaxGroupQueryRq()
        {
            ItemSalesTaxGroupQuery req = new ItemSalesTaxGroupQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Returns the ItemSalesTaxMod placed inside the new Request.
        /// </summary>
        public IItemSalesTaxMod AppendItemSalesTaxModRq()
        {
            ItemSalesTaxMod req = new ItemSalesTaxMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues an ItemSalesTaxQuery under the next index.
        /// </summary>
        public IItemSalesTaxQuery AppendItemSalesTaxQueryRq()
        {
            ItemSalesTaxQuery req = new ItemSalesTaxQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a fresh ItemServiceAdd with this set and the next index.
        /// </summary>
        public IItemServiceAdd AppendItemServiceAddRq()
        {
            ItemServiceAdd req = new ItemServiceAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// If eight requests came first, this ItemServiceMod gets index 8.
        /// </summary>
        public IItemServiceMod AppendItemServiceModRq()
        {
            ItemServiceMod req = new ItemServiceMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues an ItemServiceQuery and returns that same instance.
        /// </summary>
        public IItemServiceQuery AppendItemServiceQueryRq()
        {
            ItemServiceQuery req = new ItemServiceQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a new ItemSitesQuery numbered after the last append.
        /// </summary>
        public IItemSitesQuery AppendItemSitesQueryRq()
        {
            ItemSitesQuery req = new ItemSitesQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues an ItemSubtotalAdd and returns it, not its wrapper.
        /// </summary>
        public IItemSubtotalAdd AppendItemSubtotalAddRq()
        {
            ItemSubtotalAdd req = new ItemSubtotalAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds an ItemSubtotalMod under index requestCount+1.
        /// </summary>
        public IItemSubtotalMod AppendItemSubtotalModRq()
        {
            ItemSubtotalMod req = new ItemSubtotalMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Each call queues a distinct ItemSubtotalQuery.
        /// </summary>
        public IItemSubtotalQuery AppendItemSubtotalQueryRq()
        {
            ItemSubtotalQuery req = new ItemSubtotalQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a fresh JobReportQuery under the next index and returns it.
        /// </summary>
        public IJobReportQuery AppendJobReportQueryRq()
        {
            JobReportQuery req = new JobReportQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a JobTypeAdd one index above the previous request.
        /// </summary>
        public IJobTypeAdd AppendJobTypeAddRq()
        {
            JobTypeAdd req = new JobTypeAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Returns the queued JobTypeQuery as IJobTypeQuery.
        /// </summary>
        public IJobTypeQuery AppendJobTypeQueryRq()
        {
            JobTypeQuery req = new JobTypeQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// A JournalEntryAdd appended as the third request gets index 2.
        /// </summary>
        public IJournalEntryAdd AppendJournalEntryAddRq()
        {
            JournalEntryAdd req = new JournalEntryAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a JournalEntryMod numbered right after the previous append.
        /// </summary>
        public IJournalEntryMod AppendJournalEntryModRq()
        {
            JournalEntryMod req = new JournalEntryMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a new JournalEntryQuery; requestCount then matches its index.
        /// </summary>
        public IJournalEntryQuery AppendJournalEntryQueryRq()
        {
            JournalEntryQuery req = new JournalEntryQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a fresh LeadAdd with this set and the next index.
        /// </summary>
        public ILeadAdd AppendLeadAddRq()
        {
            LeadAdd req = new LeadAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a LeadMod and hands back the same object.
        /// </summary>
        public ILeadMod AppendLeadModRq()
        {
            LeadMod req = new LeadMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a LeadQuery under index requestCount+1.
        /// </summary>
        public ILeadQuery AppendLeadQueryRq()
        {
            LeadQuery req = new LeadQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Each call adds a separate ListDeletedQuery.
        /// </summary>
        public IListDeletedQuery AppendListDeletedQueryRq()
        {
            ListDeletedQuery req = new ListDeletedQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Returns the ListDel that the new Request wraps.
        /// </summary>
        public IListDel AppendListDelRq()
        {
            ListDel req = new ListDel(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a ListDisplayAdd one index after the last append.
        /// </summary>
        public IListDisplayAdd AppendListDisplayAddRq()
        {
        ListDisplayAdd req = new ListDisplayAdd(true);
        Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a fresh ListDisplayMod and returns it typed as the interface.
        /// </summary>
        public IListDisplayMod AppendListDisplayModRq()
        {
        ListDisplayMod req = new ListDisplayMod(true);
        Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a new ListMerge under the next index and returns it.
        /// </summary>
        public IListMerge AppendListMergeRq()
        {
        ListMerge req = new ListMerge(true);
        Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// An OtherNameAdd appended first on a new set gets index 0.
        /// </summary>
        public IOtherNameAdd AppendOtherNameAddRq()
        {
            OtherNameAdd req = new OtherNameAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues an OtherNameMod and returns that instance.
        /// </summary>
        public IOtherNameMod AppendOtherNameModRq()
        {
            OtherNameMod req = new OtherNameMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds an OtherNameQuery numbered one above the previous request.
        /// </summary>
        public IOtherNameQuery AppendOtherNameQueryRq()
        {
            OtherNameQuery req = new OtherNameQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a fresh PaymentMethodAdd under index requestCount+1.
        /// </summary>
        public IPaymentMethodAdd AppendPaymentMethodAddRq()
        {
            PaymentMethodAdd req = new PaymentMethodAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Returns the queued PaymentMethodQuery, not its wrapper.
        /// </summary>
        public IPaymentMethodQuery AppendPaymentMethodQueryRq()
        {
            PaymentMethodQuery req = new PaymentMethodQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Each call queues its own PayrollDetailReportQuery.
        /// </summary>
        public IPayrollDetailReportQuery AppendPayrollDetailReportQueryRq()
        {
            PayrollDetailReportQuery req = new PayrollDetailReportQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a PayrollItemNonWageQuery with this set and the next index.
        /// </summary>
        public IPayrollItemNonWageQuery AppendPayrollItemNonWageQueryRq()
        {
            PayrollItemNonWageQuery req = new PayrollItemNonWageQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a PayrollItemWageAdd right after the previous append.
        /// </summary>
        public IPayrollItemWageAdd AppendPayrollItemWageAddRq()
        {
            PayrollItemWageAdd req = new PayrollItemWageAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a PayrollItemWageQuery and returns the same object.
        /// </summary>
        public IPayrollItemWageQuery AppendPayrollItemWageQueryRq()
        {
            PayrollItemWageQuery req = new PayrollItemWageQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Like AppendAccountTaxLineInfoQueryRq, this returns nothing, so the
        /// PayrollLastPeriodQuery is queued as constructed and the caller cannot reach it through
        /// this call.
        /// </summary>
        public void AppendPayrollLastPeriodQueryRq()
        {
            var req = new PayrollLastPeriodQuery(true);
            // The request still consumes the next index; if two requests came first, this one is
            // numbered 2.
            var rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
        }

        /// <summary>
        /// Wraps a fresh PayrollSummaryReportQuery under the next index and returns it.
        /// </summary>
        public IPayrollSummaryReportQuery AppendPayrollSummaryReportQueryRq()
        {
            PayrollSummaryReportQuery req = new PayrollSummaryReportQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a PreferencesQuery one index above the previous request.
        /// </summary>
        public IPreferencesQuery AppendPreferencesQueryRq()
        {
        PreferencesQuery req = new PreferencesQuery(true);
        Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// If nine requests came first, this PriceLevelAdd gets index 9.
        /// </summary>
        public IPriceLevelAdd AppendPriceLevelAddRq()
        {
            PriceLevelAdd req = new PriceLevelAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a PriceLevelMod and returns it as IPriceLevelMod.
        /// </summary>
        public IPriceLevelMod AppendPriceLevelModRq()
        {
            PriceLevelMod req = new PriceLevelMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Each call creates and queues a new PriceLevelQuery.
        /// </summary>
        public IPriceLevelQuery AppendPriceLevelQueryRq()
        {
            PriceLevelQuery req = new PriceLevelQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a PurchaseOrderAdd under index requestCount+1.
        /// </summary>
        public IPurchaseOrderAdd AppendPurchaseOrderAddRq()
        {
            PurchaseOrderAdd req = new PurchaseOrderAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Returns the PurchaseOrderMod placed inside the new Request.
        /// </summary>
        public IPurchaseOrderMod AppendPurchaseOrderModRq()
        {
            PurchaseOrderMod req = new PurchaseOrderMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a PurchaseOrderQuery numbered right after the last append.
        /// </summary>
        public IPurchaseOrderQuery AppendPurchaseOrderQueryRq()
        {
            PurchaseOrderQuery req = new PurchaseOrderQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a fresh ReceivePaymentAdd with this set and the next index.
        /// </summary>
        public IReceivePaymentAdd AppendReceivePaymentAddRq()
        {
            ReceivePaymentAdd req = new ReceivePaymentAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a ReceivePaymentMod; requestCount then equals its index.
        /// </summary>
        public IReceivePaymentMod AppendReceivePaymentModRq()
        {
            ReceivePaymentMod req = new ReceivePaymentMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a ReceivePaymentQuery and hands back that instance.
        /// </summary>
        public IReceivePaymentQuery AppendReceivePaymentQueryRq()
        {
            ReceivePaymentQuery req = new ReceivePaymentQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// A ReceivePaymentToDepositQuery appended as the fourth request gets index 3.
        /// </summary>
        public IReceivePaymentToDepositQuery AppendReceivePaymentToDepositQueryRq()
        {
            ReceivePaymentToDepositQuery req = new ReceivePaymentToDepositQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a new SalesOrderAdd and returns it, not the wrapper.
        /// </summary>
        public ISalesOrderAdd AppendSalesOrderAddRq()
        {
            SalesOrderAdd req = new SalesOrderAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a SalesOrderMod one index after the previous request.
        /// </summary>
        public ISalesOrderMod AppendSalesOrderModRq()
        {
            SalesOrderMod req = new SalesOrderMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Each call adds a distinct SalesOrderQuery.
        /// </summary>
        public ISalesOrderQuery AppendSalesOrderQueryRq()
        {
            SalesOrderQuery req = new SalesOrderQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a SalesReceiptAdd under the next index and returns it.
        /// </summary>
        public ISalesReceiptAdd AppendSalesReceiptAddRq()
        {
            SalesReceiptAdd req = new SalesReceiptAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a SalesReceiptMod and returns it typed as the interface.
        /// </summary>
        public ISalesReceiptMod AppendSalesReceiptModRq()
        {
            SalesReceiptMod req = new SalesReceiptMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a fresh SalesReceiptQuery under index requestCount+1.
        /// </summary>
        public ISalesReceiptQuery AppendSalesReceiptQueryRq()
        {
            SalesReceiptQuery req = new SalesReceiptQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Returns the queued SalesRepAdd.
        /// </summary>
        public ISalesRepAdd AppendSalesRepAddRq()
        {
            SalesRepAdd req = new SalesRepAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a SalesRepMod numbered one above the previous request.
        /// </summary>
        public ISalesRepMod AppendSalesRepModRq()
        {
            SalesRepMod req = new SalesRepMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// A SalesRepQuery appended right after ClearRequests gets index 0.
        /// </summary>
        public ISalesRepQuery AppendSalesRepQueryRq()
        {
            SalesRepQuery req = new SalesRepQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a fresh SalesTaxCodeAdd with this set and the next index.
        /// </summary>
        public ISalesTaxCodeAdd AppendSalesTaxCodeAddRq()
        {
            SalesTaxCodeAdd req = new SalesTaxCodeAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a SalesTaxCodeMod and returns the same object.
        /// </summary>
        public ISalesTaxCodeMod AppendSalesTaxCodeModRq()
        {
            SalesTaxCodeMod req = new SalesTaxCodeMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Each call queues a separate SalesTaxCodeQuery.
        /// </summary>
        public ISalesTaxCodeQuery AppendSalesTaxCodeQueryRq()
        {
            SalesTaxCodeQuery req = new SalesTaxCodeQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a SalesTaxPayableQuery right after the last append.
        /// </summary>
        public ISalesTaxPayableQuery AppendSalesTaxPayableQueryRq()
        {
            SalesTaxPayableQuery req = new SalesTaxPayableQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a SalesTaxPaymentCheckAdd under the next index and returns it.
        /// </summary>
        public ISalesTaxPaymentCheckAdd AppendSalesTaxPaymentCheckAddRq()
        {
            SalesTaxPaymentCheckAdd req = new SalesTaxPaymentCheckAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Returns the SalesTaxPaymentCheckMod inside the new Request.
        /// </summary>
        public ISalesTaxPaymentCheckMod AppendSalesTaxPaymentCheckModRq()
        {
            SalesTaxPaymentCheckMod req = new SalesTaxPaymentCheckMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a SalesTaxPaymentCheckQuery one index above the previous request.
        /// </summary>
        public ISalesTaxPaymentCheckQuery AppendSalesTaxPaymentCheckQueryRq()
        {
            SalesTaxPaymentCheckQuery req = new SalesTaxPaymentCheckQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a SalesTaxReturnLineQuery and returns it as ISalesTaxReturnLineQuery.
        /// </summary>
        public ISalesTaxReturnLineQuery AppendSalesTaxReturnLineQueryRq()
        {
            SalesTaxReturnLineQuery req = new SalesTaxReturnLineQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// With no return value, this SalesTaxReturnQuery can only be reached through RequestList;
        /// it is queued in whatever state its constructor sets.
        /// </summary>
        public void AppendSalesTaxReturnQueryRq()
        {
            var req = new SalesTaxReturnQuery(true);
            // It is numbered like any other request, so the appends after it continue from its
            // index plus one.
            var rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
        }

        /// <summary>
        /// Wraps a fresh ShipMethodAdd under index requestCount+1.
        /// </summary>
        public IShipMethodAdd AppendShipMethodAddRq()
        {
            ShipMethodAdd req = new ShipMethodAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a ShipMethodQuery; requestCount then equals its index.
        /// </summary>
        public IShipMethodQuery AppendShipMethodQueryRq()
        {
            ShipMethodQuery req = new ShipMethodQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// If six requests came first, this SpecialAccountAdd gets index 6.
        /// </summary>
        public ISpecialAccountAdd AppendSpecialAccountAddRq()
        {
            SpecialAccountAdd req = new SpecialAccountAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a SpecialItemAdd and hands back the same instance.
        /// </summary>
        public ISpecialItemAdd AppendSpecialItemAddRq()
        {
            SpecialItemAdd req = new SpecialItemAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Each call queues its own StandardTermsAdd.
        /// </summary>
        public IStandardTermsAdd AppendStandardTermsAddRq()
        {
            StandardTermsAdd req = new StandardTermsAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a StandardTermsQuery one index after the last append.
        /// </summary>
        public IStandardTermsQuery AppendStandardTermsQueryRq()
        {
            StandardTermsQuery req = new StandardTermsQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Returns the new TemplateQuery rather than its wrapper.
        /// </summary>
        public ITemplateQuery AppendTemplateQueryRq()
        {
            TemplateQuery req = new TemplateQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a TermsQuery under the next index.
        /// </summary>
        public ITermsQuery AppendTermsQueryRq()
        {
            TermsQuery req = new TermsQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a fresh TimeReportQuery with this set and the next index.
        /// </summary>
        public ITimeReportQuery AppendTimeReportQueryRq()
        {
            TimeReportQuery req = new TimeReportQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a TimeTrackingAdd and returns it typed as the interface.
        /// </summary>
        public ITimeTrackingAdd AppendTimeTrackingAddRq()
        {
            TimeTrackingAdd req = new TimeTrackingAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a TimeTrackingMod numbered right after the previous request.
        /// </summary>
        public ITimeTrackingMod AppendTimeTrackingModRq()
        {
            TimeTrackingMod req = new TimeTrackingMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// A TimeTrackingQuery appended as the second request gets index 1.
        /// </summary>
        public ITimeTrackingQuery AppendTimeTrackingQueryRq()
        {
            TimeTrackingQuery req = new TimeTrackingQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        public IToDoAdd AppendToDoAddRq()
        {
            ToDoAdd req = new ToDoAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        public IToDoMod AppendToDoModRq()
        {
            ToDoMod req = new ToDoMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        public IToDoQuery AppendToDoQueryRq()
        {
            ToDoQuery req = new ToDoQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a TransactionQuery one index above the previous request.
        /// </summary>
        public ITransactionQuery AppendTransactionQueryRq()
        {
            TransactionQuery req = new TransactionQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a fresh TransferAdd and returns that same object.
        /// </summary>
        public ITransferAdd AppendTransferAddRq()
        {
            TransferAdd req = new TransferAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a TransferInventoryAdd under the next index.
        /// </summary>
        public ITransferInventoryAdd AppendTransferInventoryAddRq()
        {
            TransferInventoryAdd req = new TransferInventoryAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a TransferInventoryMod; requestCount then matches its index.
        /// </summary>
        public ITransferInventoryMod AppendTransferInventoryModRq()
        {
            TransferInventoryMod req = new TransferInventoryMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Returns the queued TransferInventoryQuery as the interface type.
        /// </summary>
        public ITransferInventoryQuery AppendTransferInventoryQueryRq()
        {
            TransferInventoryQuery req = new TransferInventoryQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a TransferMod right after the last append.
        /// </summary>
        public ITransferMod AppendTransferModRq()
        {
            TransferMod req = new TransferMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// The first TransferQuery on an empty set gets index 0.
        /// </summary>
        public ITransferQuery AppendTransferQueryRq()
        {
            TransferQuery req = new TransferQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a new TxnDeletedQuery under index requestCount+1.
        /// </summary>
        public ITxnDeletedQuery AppendTxnDeletedQueryRq()
        {
            TxnDeletedQuery req = new TxnDeletedQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a TxnDel and hands back the same object.
        /// </summary>
        public ITxnDel AppendTxnDelRq()
        {
            TxnDel req = new TxnDel(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Each call queues a distinct TxnDisplayAdd.
        /// </summary>
        public ITxnDisplayAdd AppendTxnDisplayAddRq()
        {
            TxnDisplayAdd req = new TxnDisplayAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a TxnDisplayMod one index after the previous request.
        /// </summary>
        public ITxnDisplayMod AppendTxnDisplayModRq()
        {
            TxnDisplayMod req = new TxnDisplayMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a TxnVoid and returns it, not its wrapper.
        /// </summary>
        public ITxnVoid AppendTxnVoidRq()
        {
            TxnVoid req = new TxnVoid(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a fresh UnitOfMeasureSetAdd with this set and the next index.
        /// </summary>
        public IUnitOfMeasureSetAdd AppendUnitOfMeasureSetAddRq()
        {
            UnitOfMeasureSetAdd req = new UnitOfMeasureSetAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a UnitOfMeasureSetQuery numbered right after the last append.
        /// </summary>
        public IUnitOfMeasureSetQuery AppendUnitOfMeasureSetQueryRq()
        {
            UnitOfMeasureSetQuery req = new UnitOfMeasureSetQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// If eleven requests came first, this VehicleAdd gets index 11.
        /// </summary>
        public IVehicleAdd AppendVehicleAddRq()
        {
            VehicleAdd req = new VehicleAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a VehicleMileageAdd and returns that instance.
        /// </summary>
        public IVehicleMileageAdd AppendVehicleMileageAddRq()
        {
            VehicleMileageAdd req = new VehicleMileageAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a VehicleMileageQuery under the next index.
        /// </summary>
        public IVehicleMileageQuery AppendVehicleMileageQueryRq()
        {
            VehicleMileageQuery req = new VehicleMileageQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Each call adds its own VehicleMod.
        /// </summary>
        public IVehicleMod AppendVehicleModRq()
        {
            VehicleMod req = new VehicleMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Returns the new VehicleQuery typed as the interface.
        /// </summary>
        public IVehicleQuery AppendVehicleQueryRq()
        {
            VehicleQuery req = new VehicleQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a VendorAdd one index above the previous request.
        /// </summary>
        public IVendorAdd AppendVendorAddRq()
        {
            VendorAdd req = new VendorAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a fresh VendorCreditAdd under index requestCount+1.
        /// </summary>
        public IVendorCreditAdd AppendVendorCreditAddRq()
        {
            VendorCreditAdd req = new VendorCreditAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a VendorCreditMod and hands back the same object.
        /// </summary>
        public IVendorCreditMod AppendVendorCreditModRq()
        {
            VendorCreditMod req = new VendorCreditMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a VendorCreditQuery; requestCount then equals its index.
        /// </summary>
        public IVendorCreditQuery AppendVendorCreditQueryRq()
        {
            VendorCreditQuery req = new VendorCreditQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Returns the VendorMod placed inside the new Request.
        /// </summary>
        public IVendorMod AppendVendorModRq()
        {
            VendorMod req = new VendorMod(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// A VendorQuery appended as the sixth request gets index 5.
        /// </summary>
        public IVendorQuery AppendVendorQueryRq()
        {
            VendorQuery req = new VendorQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a VendorTypeAdd right after the last append.
        /// </summary>
        public IVendorTypeAdd AppendVendorTypeAddRq()
        {
            VendorTypeAdd req = new VendorTypeAdd(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Each call queues a separate VendorTypeQuery.
        /// </summary>
        public IVendorTypeQuery AppendVendorTypeQueryRq()
        {
            VendorTypeQuery req = new VendorTypeQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Wraps a fresh WorkersCompCodeAdd with this set and the next index.
        /// </summary>
        public IWorkersCompCodeAdd AppendWorkersCompCodeAddRq()
        {
        WorkersCompCodeAdd req = new WorkersCompCodeAdd(true);
        Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Queues a WorkersCompCodeMod and returns it as IWorkersCompCodeMod.
        /// </summary>
        public IWorkersCompCodeMod AppendWorkersCompCodeModRq()
        {
        WorkersCompCodeMod req = new WorkersCompCodeMod(true);
        Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Adds a WorkersCompCodeQuery one index above the previous request and returns it.
        /// </summary>
        public IWorkersCompCodeQuery AppendWorkersCompCodeQueryRq()
        {
            WorkersCompCodeQuery req = new WorkersCompCodeQuery(true);
            Request rq = new Request(this, req, ++requestCount);
            RequestList.Add(rq);
            return req;
        }

        /// <summary>
        /// Empties the list and restarts numbering, so the next append is index 0 again.
        /// Attributes, country and version values are left as they were.
        /// </summary>
        public void ClearRequests()
        {
            RequestList.Clear();
            // Without this reset, a set that had three appends before clearing would give its next
            // request index 3 in an otherwise empty list.
            requestCount = -1;
        }
        
        /// <summary>
        /// Builds the document through ToXml and writes it into memory as indented ASCII without
        /// the writer's own declaration. It returns text that starts with a fixed utf-8 declaration
        /// line and a generator comment, followed by the written document, which begins with the
        /// qbxml instruction.
        /// </summary>
        public string ToXMLString()
        {
            // Any exception from ToXml, such as an unmapped OnError value, passes straight out of
            // this method before any writing starts.
            XmlDocument doc = ToXml();

            // The document is written to an in-memory buffer so that its bytes can be collected
            // and turned back into a string.
            using (var memStream = new MemoryStream())
            {
                // Indent spreads the elements over separate lines. OmitXmlDeclaration keeps the
                // writer from adding a declaration, since one is prepended by hand below.
                var xmlSettings = new XmlWriterSettings
                {
                    Encoding = Encoding.ASCII,
                    Indent = true,
                    OmitXmlDeclaration = true
                };

                // Disposing the writer at the end of this block flushes buffered output into
                // memStream, so reading the bytes only after the block gets the whole document.
                using (var writer = XmlWriter.Create(memStream, xmlSettings))
                {
                    // Saves every node of the document, including the qbxml processing instruction
                    // that ToXml placed ahead of the root.
                    doc.Save(writer);
                }

                // Assembles the final text: declaration, comment, then the serialized document, in
                // that order.
                var b = new StringBuilder();

                // The declaration names utf-8 while the body was produced as ASCII; ASCII text is
                // also valid utf-8.
                b.AppendLine("<?xml version=\"1.0\" encoding=\"utf-8\"?>");
                // Logger.AssemblyName and Logger.Version are joined into the comment exactly as
                // they read.
                b.AppendLine("<!-- Generated by " + Logger.AssemblyName + " " + Logger.Version + " -->");
                // Decodes with the same ASCII encoding the writer used, so each byte maps to one
                // char.
                b.Append(Encoding.ASCII.GetChars(memStream.ToArray()));
                return b.ToString();
            }
        }

        /// <summary>
        /// Produces the XmlDocument for the whole set: the declaration, the qbxml instruction, a
        /// QBXML root with one QBXMLMsgsRq child, that child's optional attributes, and then each
        /// request's own XML. It throws when OnError holds an unmapped value or when a list entry
        /// is not a Request.
        /// </summary>
        internal XmlDocument ToXml()
        {
            XmlDocument doc = new XmlDocument();
            // DocumentElement is still null here, and InsertBefore with a null reference node adds
            // at the end. So the declaration becomes the first node, and the instruction below
            // becomes the second.
            doc.InsertBefore(doc.CreateXmlDeclaration("1.0", "utf-8", null), doc.DocumentElement);
            // With _versionMajor 13 and _versionMinor 0, this adds a qbxml instruction whose data
            // is version="13.0".
            doc.InsertBefore(doc.CreateProcessingInstruction("qbxml", $"version=\"{_versionMajor}.{_versionMinor}\""), doc.DocumentElement);

            // The root is appended only after the two nodes above, which keeps them in front of
            // it.
            XmlElement qbXMLElement = doc.CreateElement("QBXML");
            doc.AppendChild(qbXMLElement);
            // Every request's XML and the message-set attributes go on this single element.
            XmlElement msgSetRqElement = doc.CreateElement("QBXMLMsgsRq");
            qbXMLElement.AppendChild(msgSetRqElement);

            // The cast gives access to OnErrorIsSet, which the code reads from AttributesRqSet
            // rather than through the interface.
            AttributesRqSet set = Attributes as AttributesRqSet;
            if (set == null)
            {
                throw new InvalidCastException();
            }

            // A null, empty or whitespace-only ID leaves the attribute out entirely rather than
            // writing it empty.
            if (!String.IsNullOrWhiteSpace(Attributes.OldMessageSetID))
            {
                XmlAttribute idAttribute = doc.CreateAttribute("oldMessageSetID");
                idAttribute.Value = Attributes.OldMessageSetID;
                msgSetRqElement.Attributes.Append(idAttribute);
            }

            // Uses the same test as the old ID, so each of the two attributes appears
            // independently of the other.
            if (!String.IsNullOrWhiteSpace(Attributes.NewMessageSetID))
            {
                XmlAttribute idAttribute = doc.CreateAttribute("newMessageSetID");
                idAttribute.Value = Attributes.NewMessageSetID;
                msgSetRqElement.Attributes.Append(idAttribute);
            }

            // onError is written only when AttributesRqSet reports that it was set; otherwise the
            // element has no onError attribute at all.
            if (set.OnErrorIsSet)
            {
                XmlAttribute onErrorAttribute = doc.CreateAttribute("onError");
                // The attribute is attached before its value is chosen. If the switch throws, the
                // exception abandons the whole document, so no half-filled attribute is returned.
                msgSetRqElement.Attributes.Append(onErrorAttribute);

                // Maps each supported enum member to the attribute text expected in the output,
                // for example roeRollback to "rollbackOnError".
                switch (Attributes.OnError)
                {
                    case ENRqOnError.roeStop:
                        onErrorAttribute.Value = "stopOnError";
                        break;
                    case ENRqOnError.roeContinue:
                        onErrorAttribute.Value = "continueOnError";
                        break;
                    case ENRqOnError.roeRollback:
                        onErrorAttribute.Value = "rollbackOnError";
                        break;
                    // Any ENRqOnError value other than these three, such as one cast from an
                    // arbitrary integer, raises InvalidOperationException.
                    default:
                        throw new InvalidOperationException();
                }

            }

            // Each request appends its own XML under msgSetRqElement, in the order RequestList
            // enumerates them. An empty list leaves QBXMLMsgsRq with attributes only.
            foreach (IRequest rq in RequestList)
            {
                ((Request)rq).ToXml(msgSetRqElement);
            }

            // The returned document is new on each call, so calling ToXml twice gives two
            // independent trees built from the same current state.
            return doc;
        }
    }
}
