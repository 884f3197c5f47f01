/*
 * Turns rule-driven field values into QuickBooks Desktop transactions through the QBFC session
 * manager: bills, vendor credits, credit card charges, credit card credits and checks, each with
 * either item lines or expense lines. Static IndexField tables list the header and line fields for
 * each form. GetObjectTypes and GetIndexFields publish those tables, and the Set*Fields methods
 * use the same tables to pick rule labels and place values in the request. AddObject hands each
 * rule to CreateObject, which runs a duplicate check, lets a Build*AddRq method fill one add
 * request, then opens a session, sends the request and reads the first response. Every call goes
 * through the one _mySessionManager that Connect creates.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;
using DrareNo.Base;
using Ability.QbfcNet.QbfcNet13;
using DrareNo;
using Config = DrareNo.QuickBooks.Config;

namespace DrareNo.QuickBooks
{
    /// <summary>
    /// Adapter over the base wrapper. It keeps one QuickBooks session manager per instance and
    /// overrides parameter handling, connection, object creation and the metadata queries. The
    /// field tables below are static and shared by every instance. The only per-instance state is
    /// the session manager and the four parameter strings.
    /// </summary>
    class Wrapper : Base.Wrapper
    {
        /// <summary>
        /// Parameter strings stored by SetParameter under the labels server, username, password and
        /// localhost. Assigning a different value to any of them clears Logged and Connected, so
        /// the next Connect opens a fresh connection.
        /// </summary>
        string _server = null, _username = null , _password = null, _localhost = null;
        /******************
         * Member Variables
         *******************/
        private QBSessionManager _mySessionManager = null;

        public class Context
        {
            public Context()
            {
            }

        }

        /// <summary>
        /// Hands the configuration to the base class and does nothing else. No QuickBooks
        /// connection exists until Connect runs.
        /// </summary>
        public Wrapper(Base.ConfigBase config)
            : base(config)
        {
           
        }

        /// <summary>
        /// Accepts one named setting and reports whether any handler recognised it. The base class
        /// gets the first chance. After that, the four labels below are matched ignoring case, so
        /// "Server" and "SERVER" land in the same branch. For a label nobody handles it returns
        /// false and leaves every field and flag unchanged.
        /// </summary>
        public override bool SetParameter(string label, string value)
        {
            // A label the base class accepts returns here. A base setting with the same name as
            // one below therefore never reaches these branches.
            if (base.SetParameter(label, value))
                return true;

            if (label.Equals("server", StringComparison.InvariantCultureIgnoreCase))
            {
                // Only a real change drops the connection. With _server at "host1", setting
                // "HOST1" keeps Logged and Connected, because the comparison ignores case. Setting
                // "host2" or null clears both flags. The same rule applies to the other three
                // labels, including the password.
                if (value == null || !value.Equals(_server, StringComparison.InvariantCultureIgnoreCase))
                    Logged = Connected = false;
                // The value is stored even when it is null. If the stored value is null, any later
                // non-null value compares as different and clears the flags again.
                _server = value;
                return true;
            }
            else if (label.Equals("username", StringComparison.InvariantCultureIgnoreCase))
            {
                if (value == null || !value.Equals(_username, StringComparison.InvariantCultureIgnoreCase))
                    Logged = Connected = false;
                _username = value;
                return true;
            }
            else if (label.Equals("password", StringComparison.InvariantCultureIgnoreCase))
            {
                if (value == null || !value.Equals(_password, StringComparison.InvariantCultureIgnoreCase))
                    Logged = Connected = false;
                _password = value;
                return true;
            }
            else if (label.Equals("localhost", StringComparison.InvariantCultureIgnoreCase))
            {
                if (value == null || !value.Equals(_localhost, StringComparison.InvariantCultureIgnoreCase))
                    Logged = Connected = false;
                _localhost = value;
                return true;
            }


            // Unrecognised label: the caller learns that neither this class nor its base accepted
            // the setting.
            return false;
        }

        /// <summary>
        /// Bill header fields. Id is the rule label that SetHeaderFields looks up and the key its
        /// switch uses. Name is the text used in that method's error messages. Required makes a
        /// missing mapping, an empty value or a failed evaluation abort the bill. The Terms entry
        /// carries List = "Terms", the same id GetList answers with standard payment term names.
        /// </summary>
        private static readonly List<IndexField> HeaderFields = new List<IndexField>
        {
            new IndexField { Id = "VendorRef.FullName", Name = "VendorRef.FullName", Type = "String", Required = true },
            new IndexField { Id = "DueDate", Name = "DueDate", Type = "Date" },
            new IndexField { Id = "Memo", Name = "Memo", Type = "String" },
            new IndexField { Id = "RefNumber", Name = "RefNumber", Type = "String" },
            new IndexField { Id = "TxnDate", Name = "TxnDate", Type = "Date" },
            new IndexField { Id = "TermsRef.FullName", Name = "Terms", Type = "String" , List="Terms" },
        };

        /// <summary>
        /// Vendor credit header fields. Ids carry a Credit prefix so a rule can map credit and bill
        /// headers independently. Names repeat the bill names, so error messages read the same for
        /// both. SetCreditHeaderFields switches on these Ids, and only the vendor is required.
        /// </summary>
        private static readonly List<IndexField> CreditHeaderFields = new List<IndexField>
        {
            new IndexField { Id = "CreditVendorRef.FullName", Name = "VendorRef.FullName", Type = "String", Required = true },
            new IndexField { Id = "CreditMemo", Name = "Memo", Type = "String" },
            new IndexField { Id = "CreditRefNumber", Name = "RefNumber", Type = "String" },
            new IndexField { Id = "CreditTxnDate", Name = "TxnDate", Type = "Date" },
        };

        /// <summary>
        /// Bill expense-line fields, evaluated once per line by SetExpenseLineFields. Both the
        /// account full name and the account ListID are required. A rule must map both, and both
        /// must evaluate to non-empty text on every line, or the bill is rejected before anything
        /// is sent.
        /// </summary>
        private static readonly List<IndexField> ExpenseLineFields = new List<IndexField>
        {
            new IndexField { Id = "ExpenseLine.AccountRef.FullName", Name = "AccountRef.FullName", Type = "String", Required = true },
            new IndexField { Id = "ExpenseLine.AccountRef.ListID", Name = "AccountRef.ListID", Type = "String", Required = true },
            new IndexField { Id = "ExpenseLine.Amount", Name = "Amount", Type = "Double" },
            new IndexField { Id = "ExpenseLine.Memo", Name = "Memo", Type = "String" },
            new IndexField { Id = "ExpenseLine.CustomerRef.FullName", Name = "CustomerRef.FullName", Type = "String" },
            new IndexField { Id = "ExpenseLine.ClassRef.FullName", Name = "ClassRef.FullName", Type = "String" },
        };

        /// <summary>
        /// Bill item-line fields for SetItemLineFields. Only the item full name is required.
        /// Quantity and Cost are parsed as numbers in the setter, where a non-positive quantity
        /// leaves the line at zero.
        /// </summary>
        private static readonly List<IndexField> ItemLineFields = new List<IndexField>
        {
            new IndexField { Id = "ItemLine.Desc", Name = "Desc", Type = "string" },
            new IndexField { Id = "ItemLine.ItemRef.FullName", Name = "ItemRef.FullName", Type = "String", Required = true },
            new IndexField { Id = "ItemLine.Quantity", Name = "Quantity", Type = "Integer" },
            new IndexField { Id = "ItemLine.UnitOfMeasure", Name = "UnitOfMeasure", Type = "String" },
            new IndexField { Id = "ItemLine.Cost", Name = "Cost", Type = "Double" },
            new IndexField { Id = "ItemLine.CustomerRef.FullName", Name = "CustomerRef.FullName", Type = "String" },
            new IndexField { Id = "ItemLine.ClassRef.FullName", Name = "ClassRef.FullName", Type = "String" },
        };

        /// <summary>
        /// Vendor credit item-line fields for SetCreditItemLineFields. The Ids use the
        /// CreditItemLine. prefix, which the credit header filter excludes, and only the item full
        /// name is required.
        /// </summary>
        private static readonly List<IndexField> CreditItemLineFields = new List<IndexField>
        {
            new IndexField { Id = "CreditItemLine.Desc", Name = "Description", Type = "string" },
            new IndexField { Id = "CreditItemLine.ItemRef.FullName", Name = "ItemRef.FullName", Type = "String", Required = true },
            new IndexField { Id = "CreditItemLine.Quantity", Name = "Quantity", Type = "Integer" },
            new IndexField { Id = "CreditItemLine.UnitOfMeasure", Name = "UnitOfMeasure", Type = "String" },
            new IndexField { Id = "CreditItemLine.Cost", Name = "Cost", Type = "Double" },
            new IndexField { Id = "CreditItemLine.CustomerRef.FullName", Name = "CustomerRef.FullName", Type = "String" },
            new IndexField { Id = "CreditItemLine.ClassRef.FullName", Name = "ClassRef.FullName", Type = "String" },
        };

        /// <summary>
        /// Vendor credit expense-line fields for SetCreditExpenseLineFields. They have the same two
        /// required account references as the bill expense lines, under CreditExpenseLine. labels.
        /// </summary>
        private static readonly List<IndexField> CreditExpenseLineFields = new List<IndexField>
        {
            new IndexField { Id = "CreditExpenseLine.AccountRef.FullName", Name = "AccountRef.FullName", Type = "String", Required = true },
            new IndexField { Id = "CreditExpenseLine.AccountRef.ListID", Name = "AccountRef.ListID", Type = "String", Required = true },
            new IndexField { Id = "CreditExpenseLine.Amount", Name = "Amount", Type = "Double" },
            new IndexField { Id = "CreditExpenseLine.Memo", Name = "Memo", Type = "String" },
            new IndexField { Id = "CreditExpenseLine.CustomerRef.FullName", Name = "CustomerRef.FullName", Type = "String" },
            new IndexField { Id = "CreditExpenseLine.ClassRef.FullName", Name = "ClassRef.FullName", Type = "String" },
        };

        /// <summary>
        /// Credit card charge header fields. Both the card account and the payee are required. The
        /// Names here are display labels, such as "Account Name" and "Vendor", and these are what
        /// the error messages show.
        /// </summary>
        private static readonly List<IndexField> CCHeaderFields = new List<IndexField>
        {
            new IndexField { Id = "CCAccountRef.FullName", Name = "Account Name", Type = "String", Required = true },
            new IndexField { Id = "CCPayeeEntityRef.FullName", Name = "Vendor", Type = "String", Required = true },
            new IndexField { Id = "CCMemo", Name = "Memo", Type = "String" },
            new IndexField { Id = "CCRefNumber", Name = "RefNumber", Type = "String" },
            new IndexField { Id = "CCTxnDate", Name = "Date", Type = "Date" },
        };

        /// <summary>
        /// Credit card charge expense-line fields for SetCCExpenseLineFields. The account name and
        /// the account ListID are both required on every line.
        /// </summary>
        private static readonly List<IndexField> CCExpenseLineFields = new List<IndexField>
        {
            new IndexField { Id = "CCExpenseLine.AccountRef.FullName", Name = "Exp Account", Type = "String", Required = true },
            new IndexField { Id = "CCExpenseLine.AccountRef.ListID", Name = "Exp ListID", Type = "String", Required = true },
            new IndexField { Id = "CCExpenseLine.Amount", Name = "Exp Amount", Type = "Double" },
            new IndexField { Id = "CCExpenseLine.Memo", Name = "Exp Memo", Type = "String" },
            new IndexField { Id = "CCExpenseLine.CustomerRef.FullName", Name = "Exp Customer", Type = "String" },
            new IndexField { Id = "CCExpenseLine.ClassRef.FullName", Name = "Exp Class", Type = "String" },
        };

        /// <summary>
        /// Credit card charge item-line fields for SetCCItemLineFields. Only the item full name is
        /// required, and quantity defaults to zero per line.
        /// </summary>
        private static readonly List<IndexField> CCItemLineFields = new List<IndexField>
        {
            new IndexField { Id = "CCItemLine.Desc", Name = "Description", Type = "string" },
            new IndexField { Id = "CCItemLine.ItemRef.FullName", Name = "ItemRef.FullName", Type = "String", Required = true },
            new IndexField { Id = "CCItemLine.Quantity", Name = "Quantity", Type = "Integer" },
            new IndexField { Id = "CCItemLine.UnitOfMeasure", Name = "UnitOfMeasure", Type = "String" },
            new IndexField { Id = "CCItemLine.Cost", Name = "Cost", Type = "Double" },
            new IndexField { Id = "CCItemLine.CustomerRef.FullName", Name = "CustomerRef.FullName", Type = "String" },
            new IndexField { Id = "CCItemLine.ClassRef.FullName", Name = "ClassRef.FullName", Type = "String" },
        };

        /// <summary>
        /// Credit card credit header fields. They mirror the charge header under a CCC prefix so
        /// the two forms can be mapped separately. Account and payee are required.
        /// </summary>
        private static readonly List<IndexField> CCCHeaderFields = new List<IndexField>
        {
            new IndexField { Id = "CCCAccountRef.FullName", Name = "Account Name", Type = "String", Required = true },
            new IndexField { Id = "CCCPayeeEntityRef.FullName", Name = "Vendor", Type = "String", Required = true },
            new IndexField { Id = "CCCMemo", Name = "Memo", Type = "String" },
            new IndexField { Id = "CCCRefNumber", Name = "RefNumber", Type = "String" },
            new IndexField { Id = "CCCTxnDate", Name = "Date", Type = "Date" },
        };

        /// <summary>
        /// Credit card credit expense-line fields for SetCCCExpenseLineFields. Both account
        /// references are required on each line.
        /// </summary>
        private static readonly List<IndexField> CCCExpenseLineFields = new List<IndexField>
        {
            new IndexField { Id = "CCCExpenseLine.AccountRef.FullName", Name = "Exp Account", Type = "String", Required = true },
            new IndexField { Id = "CCCExpenseLine.AccountRef.ListID", Name = "Exp ListID", Type = "String", Required = true },
            new IndexField { Id = "CCCExpenseLine.Amount", Name = "Exp Amount", Type = "Double" },
            new IndexField { Id = "CCCExpenseLine.Memo", Name = "Exp Memo", Type = "String" },
            new IndexField { Id = "CCCExpenseLine.CustomerRef.FullName", Name = "Exp Customer", Type = "String" },
            new IndexField { Id = "CCCExpenseLine.ClassRef.FullName", Name = "Exp Class", Type = "String" },
        };

        /// <summary>
        /// Credit card credit item-line fields for SetCCCItemLineFields. Only the item full name is
        /// required.
        /// </summary>
        private static readonly List<IndexField> CCCItemLineFields = new List<IndexField>
        {
            new IndexField { Id = "CCCItemLine.Desc", Name = "Description", Type = "string" },
            new IndexField { Id = "CCCItemLine.ItemRef.FullName", Name = "ItemRef.FullName", Type = "String", Required = true },
            new IndexField { Id = "CCCItemLine.Quantity", Name = "Quantity", Type = "Integer" },
            new IndexField { Id = "CCCItemLine.UnitOfMeasure", Name = "UnitOfMeasure", Type = "String" },
            new IndexField { Id = "CCCItemLine.Cost", Name = "Cost", Type = "Double" },
            new IndexField { Id = "CCCItemLine.CustomerRef.FullName", Name = "CustomerRef.FullName", Type = "String" },
            new IndexField { Id = "CCCItemLine.ClassRef.FullName", Name = "ClassRef.FullName", Type = "String" },
        };

        /// <summary>
        /// Check header fields. Unlike the other headers, this table has no RefNumber entry, so
        /// SetChecksHeaderFields never sets a reference number on a check. The bank account and
        /// payee are required.
        /// </summary>
        private static readonly List<IndexField> ChecksHeaderFields = new List<IndexField>
        {
            new IndexField { Id = "ChecksAccountRef.FullName", Name = "Account Name", Type = "String", Required = true },
            new IndexField { Id = "ChecksPayeeEntityRef.FullName", Name = "Vendor", Type = "String", Required = true },
            new IndexField { Id = "ChecksMemo", Name = "Memo", Type = "String" },
            new IndexField { Id = "ChecksTxnDate", Name = "Date", Type = "Date" },
        };

        /// <summary>
        /// Check expense-line fields. The ListID entry's Id is
        /// ChecksExpenseLine.AChecksountRef.ListID, and the matching case in
        /// SetChecksExpenseLineFields uses the same text. A rule label must carry exactly that text
        /// to be found, and the entry is required like the account name.
        /// </summary>
        private static readonly List<IndexField> ChecksExpenseLineFields = new List<IndexField>
        {
            new IndexField { Id = "ChecksExpenseLine.AccountRef.FullName", Name = "Exp Account", Type = "String", Required = true },
            new IndexField { Id = "ChecksExpenseLine.AChecksountRef.ListID", Name = "Exp ListID", Type = "String", Required = true },
            new IndexField { Id = "ChecksExpenseLine.Amount", Name = "Exp Amount", Type = "Double" },
            new IndexField { Id = "ChecksExpenseLine.Memo", Name = "Exp Memo", Type = "String" },
            new IndexField { Id = "ChecksExpenseLine.CustomerRef.FullName", Name = "Exp Customer", Type = "String" },
            new IndexField { Id = "ChecksExpenseLine.ClassRef.FullName", Name = "Exp Class", Type = "String" },
        };

        /// <summary>
        /// Check item-line fields for SetChecksItemLineFields. Only the item full name is required,
        /// and the remaining entries follow the other item tables.
        /// </summary>
        private static readonly List<IndexField> ChecksItemLineFields = new List<IndexField>
        {
            new IndexField { Id = "ChecksItemLine.Desc", Name = "Description", Type = "string" },
            new IndexField { Id = "ChecksItemLine.ItemRef.FullName", Name = "ItemRef.FullName", Type = "String", Required = true },
            new IndexField { Id = "ChecksItemLine.Quantity", Name = "Quantity", Type = "Integer" },
            new IndexField { Id = "ChecksItemLine.UnitOfMeasure", Name = "UnitOfMeasure", Type = "String" },
            new IndexField { Id = "ChecksItemLine.Cost", Name = "Cost", Type = "Double" },
            new IndexField { Id = "ChecksItemLine.CustomerRef.FullName", Name = "CustomerRef.FullName", Type = "String" },
            new IndexField { Id = "ChecksItemLine.ClassRef.FullName", Name = "ClassRef.FullName", Type = "String" },
        };

        /// <summary>
        /// Opens the QuickBooks connection when the Connected flag is clear, then mirrors the
        /// result into Logged. A connection already flagged open is reused without touching
        /// QuickBooks. Any failure while creating or opening the session manager is rethrown as a
        /// WrapperConnectError ICException rather than returned as false.
        /// </summary>
        public override bool Connect()
        {
            Logger.TraceVerbose("QuickBooks.Wrapper.Connect::");
            // Test if connected
            if (!Connected)
            {
                // Close an existing connection
                Disconnect();
				// Connexion à QuickBook
				Config.Debug("Connecting to " + Config.ProductName);

				// Create the session Manager object
				try
				{
					// A new session manager replaces the field on every reconnect. This happens
					// after the Disconnect call above has run against the previous state.
					_mySessionManager = new QBSessionManager();

					// The first argument, an application ID, is left empty. The second is the
					// application name that QuickBooks associates with this connection.
					_mySessionManager.OpenConnection("", "DrareNoor for QB desktop");

					 // Set only after OpenConnection returns. An exception leaves the flag false,
					 // and the next call tries again from scratch.
					 this.Connected = true;
				}
				catch (Exception exception)
				{
					// The original exception travels as the inner exception. Callers see
					// WrapperConnectError with a fixed message and must look inside for the
					// library's reason.
					throw new ICException(ErrorCode.WrapperConnectError, "Invalid connection", exception);
				}
				
				Config.Debug("Connected to " + Config.ProductName);
            }

            // There is no separate login step: Logged is set whenever the connection flag is set,
            // and the method returns that same true value.
            if (this.Connected)
            {
                return Logged = true;
            }

            // Reached only when Connected is still false after the block above. Its value is
            // returned unchanged.
            return this.Connected;
        }

        /// <summary>
        /// Closes the QuickBooks connection held by the session manager, if one was ever created.
        /// The field itself stays in place. A later Connect that finds Connected false creates a
        /// new manager rather than reopening this one.
        /// </summary>
        protected override void Reset()
        {
			_mySessionManager?.CloseConnection();
		}


		/// <summary>
		/// Creates one QuickBooks transaction per rule in the rule set, in rule order, and returns
		/// true when all of them were added. A failure surfaces as an ICException from CreateObject
		/// and stops the loop there. Transactions already sent for earlier rules stay in
		/// QuickBooks, because nothing here undoes them.
		/// </summary>
		public override bool  AddObject<T>(T ruleSetBase, Evaluator evaluator, Dictionary<string, string> fields, IEnumerable<string> files)
        {
            Logger.TraceVerbose("QuickBooks.Wrapper.AddObject::");

            // The base signature is generic, so the concrete rule set type is checked at run time.
            // A rule set of another type fails here with InternalError before any request is
            // built.
            Config.RuleSet ruleSet = ruleSetBase as Config.RuleSet;

            if ( ruleSet == null )
                throw new ICException(ErrorCode.InternalError, "Internal error", "Provided ruleset is incompatible");

            foreach (Base.RuleBase ruleBase in ruleSet.Rules)
            {
                // This is a direct cast. A rule of another RuleBase type throws
                // InvalidCastException here instead of an ICException.
                Config.Rule rule = (Config.Rule) ruleBase;

                // Each rule is sent in its own round trip. With three rules, the second failing
                // means the first is already in QuickBooks and the third is never attempted.
                CreateObject(rule, evaluator, fields);
            }

            return true;
        }


        /// <summary>
        /// Sends one add request built from a single rule and fails unless QuickBooks reports
        /// success. The steps run in a fixed order: a duplicate check on its own message set,
        /// building the add request, opening the session, sending, then reading only the first
        /// response. Every failure leaves as an ICException; library or other errors are wrapped
        /// unless they already are one. The finally block ends the session whatever happens.
        /// </summary>
        private void CreateObject(Config.Rule rule, Evaluator evaluator, Dictionary<string, string> fields)
        {
            // Stays false unless the first response has an acceptable status. The check after the
            // response handling turns a false value into an ExternalError.
            bool added = false;

            // Default reason, replaced below when the response is missing or carries an error
            // status.
            string errorMessage = "CreateObject failed";

            try
            {

                // Chooses the duplicate check by object type. Contains("Credit") catches both
                // vendor credit types first. CCC must be tested before CC, because "CCC Items"
                // also starts with "CC" and would otherwise take the charge branch.
                if(rule.ObjectType.Contains("Credit"))
                {
                    // The query gets its own message set, so it is sent on its own and never mixed
                    // into the add request built further down.
                    IMsgSetRequest requestMsgSet = _mySessionManager.CreateMsgSetRequest("US", 13, 0);

                    if (CreditCheckForDuplicatesRq(rule, evaluator, fields, requestMsgSet))
                    {
                        throw new ICException(ErrorCode.FileAlreadyExists, "Object already exists",
                            "Transaction already exists");
                    }
                }
                else if(rule.ObjectType.StartsWith("CCC"))
                {
                    // Credit card credits share CCCheckForDuplicatesRq with charges and checks.
                    // That method reports no duplicate for any input, so these types go straight
                    // on to building the add request.
                    IMsgSetRequest requestMsgSet = _mySessionManager.CreateMsgSetRequest("US", 13, 0);

                    if (CCCheckForDuplicatesRq(rule, evaluator, fields, requestMsgSet))
                    {
                        throw new ICException(ErrorCode.FileAlreadyExists, "Object already exists",
                            "Transaction already exists");
                    }
                }
                else if (rule.ObjectType.StartsWith("CC"))
                {
                    // Credit card charges; this branch is reached only because the CCC test above
                    // did not match.
                    IMsgSetRequest requestMsgSet = _mySessionManager.CreateMsgSetRequest("US", 13, 0);

                    if (CCCheckForDuplicatesRq(rule, evaluator, fields, requestMsgSet))
                    {
                        throw new ICException(ErrorCode.FileAlreadyExists, "Object already exists",
                            "Transaction already exists");
                    }
                }
                else if (rule.ObjectType.StartsWith("Checks"))
                {
                    // Checks use the same duplicate method as the card types, so the outcome here
                    // is always "no duplicate".
                    IMsgSetRequest requestMsgSet = _mySessionManager.CreateMsgSetRequest("US", 13, 0);

                    if (CCCheckForDuplicatesRq(rule, evaluator, fields, requestMsgSet))
                    {
                        throw new ICException(ErrorCode.FileAlreadyExists, "Object already exists",
                            "Transaction already exists");
                    }
                }
                else
                {
                    // The remaining types are the bill forms, "Items" and "Expenses".
                    // BillCheckForDuplicatesRq actually queries QuickBooks, and it opens and ends
                    // its own session while doing so.
                    IMsgSetRequest requestMsgSet = _mySessionManager.CreateMsgSetRequest("US", 13, 0);

                    if (BillCheckForDuplicatesRq(rule, evaluator, fields, requestMsgSet))
                    {
                        throw new ICException(ErrorCode.FileAlreadyExists, "Object already exists",
                            "Transaction already exists");
                    }
                }

                // Create the message set request object to hold our request
                IMsgSetRequest requestMessageSet = _mySessionManager.CreateMsgSetRequest("US", 13, 0);
                // roeContinue tells QuickBooks to keep processing later requests in the set after
                // one fails. Each builder appends exactly one add request to this set, and its
                // status is checked below.
                requestMessageSet.Attributes.OnError = ENRqOnError.roeContinue;
               
                // Dispatches by prefix. Checks is tested before the card types, and CCC before CC,
                // since StartsWith("CC") would also accept every CCC type. The builders only fill
                // request objects and never talk to QuickBooks. Each rejects any name outside its
                // two exact types.
                if (rule.ObjectType.StartsWith("Credit"))
                {
                    BuildCreditAddRq(rule, evaluator, fields, requestMessageSet);
                }
                else if(rule.ObjectType.StartsWith("Checks"))
                {
                    BuildChecksAddRq(rule, evaluator, fields, requestMessageSet);
                }
                else if (rule.ObjectType.StartsWith("CCC"))
                {
                    BuildCCCAddRq(rule, evaluator, fields, requestMessageSet);
                }
                else if (rule.ObjectType.StartsWith("CC"))
                {
                    BuildCCAddRq(rule, evaluator, fields, requestMessageSet);
                }
                else
                {
                    BuildBillAddRq(rule, evaluator, fields, requestMessageSet);
                }
                
                // The session opens only after the request is fully built, so a field error in the
                // builders never opens one. omDontCare accepts whatever mode the company file is
                // already open in.
                _mySessionManager.BeginSession("", ENOpenMode.omDontCare);

                // DoRequests sends the whole message set in one round trip and returns the
                // responses as a list.
                IMsgSetResponse responseMsgSet = _mySessionManager.DoRequests(requestMessageSet);

                // Only the first response is inspected, which matches the single request in the
                // set. A null response set or list leaves response null instead of throwing.
                IResponse response = responseMsgSet?.ResponseList?.GetAt(0);

                // No response at all becomes an ExternalError with this message. The label reads
                // "Add credit" for types containing Credit and "Add bill" for all others.
                if (response == null)
                    errorMessage = (rule.ObjectType.Contains("Credit") ? "Add credit" : "Add bill") + " fails with no result";
                else
                {
                    // A status code of 1 or less counts as added. A higher code keeps added false,
                    // and the code and QuickBooks' status message are recorded for the exception.
                    if (response.StatusCode <= 1)
                    {
                        // Success is recorded before the detail casts below. If a cast throws, the
                        // generic catch still turns it into an InternalError.
                        added = true;
                        if (rule.ObjectType.StartsWith("CCC"))
                        {
                            // Detail is cast to the return type that matches the request sent, in
                            // the same prefix order as the builders, so CCC again precedes CC. The
                            // cast values feed only the debug log.
                            var cccRet = (ICreditCardCreditRet)response.Detail;

                            Config.Debug(string.Format("Credit Card Credit added: {0} for the amount of: ${1} to {2}" + " by Invoice No {3}", cccRet.TxnID.GetValue(), cccRet.Amount.GetValue(), cccRet.AccountRef.FullName.GetValue(), cccRet.RefNumber?.GetValue()));
                        }
                        else if (rule.ObjectType.StartsWith("CC"))
                        {
                            // Credit card charges log the transaction ID, amount, card account and
                            // optional reference number. RefNumber uses ?. because it may be
                            // absent.
                            var ccRet = (ICreditCardChargeRet)response.Detail;

                            Config.Debug(string.Format("Credit Card charge added: {0} for the amount of: ${1} to {2}" + " by Invoice No {3}", ccRet.TxnID.GetValue(), ccRet.Amount.GetValue(), ccRet.AccountRef.FullName.GetValue(), ccRet.RefNumber?.GetValue()));
                        }
                        else if (rule.ObjectType.StartsWith("Checks"))
                        {
                            // Checks log the transaction ID, amount and bank account but no
                            // reference number, since the check header never sets one.
                            var checks = (ICheckRet)response.Detail;

                            Config.Debug(string.Format("Check was added: {0} for the amount of: ${1} to " + "{2}", checks.TxnID.GetValue(), checks.Amount.GetValue(), checks.AccountRef.FullName.GetValue()));
                        }
                        else
                        {
                            // Bill types and vendor credit types both arrive here, and
                            // Contains("Credit") separates them. Bills log AmountDue from
                            // IBillRet; credits log CreditAmount from IVendorCreditRet.
                            if (!rule.ObjectType.Contains("Credit"))
                            {
                                // Log that the bill was added.
                                var billRet = (IBillRet)response.Detail;

                                Config.Debug(string.Format("Bill added: {0} for the amount of: ${1} to the Vendor: {2}" + " by Invoice No {3}", billRet.TxnID.GetValue(), billRet.AmountDue.GetValue(), billRet.VendorRef.FullName.GetValue(), billRet.RefNumber?.GetValue()));
                            }
                            else
                            {
                                var creditRet = (IVendorCreditRet)response.Detail;

                                Config.Debug(string.Format("Credit added: {0} for the amount of: ${1} to the Vendor: {2}" + " by Invoice No {3}", creditRet.TxnID.GetValue(), creditRet.CreditAmount.GetValue(), creditRet.VendorRef.FullName.GetValue(), creditRet.RefNumber?.GetValue()));
                            }

                        }
                    }
                    else
                        errorMessage = (rule.ObjectType.Contains("Credit") ? "Add credit" : "Add bill") + " fails with status " + response.StatusCode + ": "+response.StatusMessage;
                }

                // Covers both the missing response and the error status. By this point
                // errorMessage holds the matching reason.
                if ( ! added )
                {
                    throw new ICException(ErrorCode.ExternalError, "External error", errorMessage);
                }

            }
            catch (ICException)
            {
                // ICExceptions from the duplicate check, the builders or the status check pass
                // through untouched, so their error codes reach the caller.
                throw;
            }
            catch (Exception exception)
            {
                // Anything else, such as a failure from the session manager or a failed cast of
                // the response detail, is wrapped as InternalError with the original inside.
                throw  new ICException(ErrorCode.InternalError, "Internal error", "CreateObject failed", exception);
            }
            finally
            {
                // Closes the Quickbooks session
                _mySessionManager?.EndSession();
            }
        }

        /// <summary>
        /// Duplicate check used for credit card charges, credit card credits and checks. It returns
        /// false for every input and appends nothing, so the message set it receives stays empty
        /// and is never sent.
        /// </summary>
        private bool CCCheckForDuplicatesRq(Config.Rule rule, Evaluator evaluator, Dictionary<string, string> fields, IMsgSetRequest requestMsgSet)
        {
            return false;
        }

        /// <summary>
        /// Appends one credit card credit add request for "CCC Items" or "CCC Expenses", filling
        /// the header and then the item or expense lines. Names must match exactly, case included.
        /// A missing or other name throws InvalidObjectType before anything is appended. Errors
        /// while filling, including ICExceptions for missing required fields, are wrapped in an
        /// InternalError whose inner exception holds the field-level reason.
        /// </summary>
        private void BuildCCCAddRq(Config.Rule rule, Evaluator evaluator, Dictionary<string, string> fields, IMsgSetRequest requestMsgSet)
        {
            if(string.IsNullOrEmpty(rule.ObjectType))
                throw new ICException(ErrorCode.InvalidObjectType, "Invalid object type", "Rule's object type is missing");

            if (rule.ObjectType.Equals("CCC Items"))
            {
                try
                {
                    // The request is appended to the caller's message set, so CreateObject's
                    // DoRequests sends it. The header is filled before the lines are appended.
                    var cccAddRq = requestMsgSet.AppendCreditCardCreditAddRq();

                    SetCCCHeaderFields(rule, evaluator, fields, cccAddRq);

                    SetCCCItemLineFields(rule, evaluator, fields, cccAddRq);
                }
                catch (Exception exception)
                {
                    // The rule's object type in the message identifies which branch failed. The
                    // specific reason, such as a missing mandatory mapping, is carried as the
                    // inner exception.
                    throw new ICException(ErrorCode.InternalError, "Internal error",
                        "BuildCreditAddRq failed on " + rule.ObjectType, exception);
                }
            }
            else if (rule.ObjectType.Equals("CCC Expenses"))
            {
                try
                {
                    // The expense form uses the same credit card credit request and header as the
                    // item form; only the line setter differs.
                    var cccAddRq = requestMsgSet.AppendCreditCardCreditAddRq();

                    SetCCCHeaderFields(rule, evaluator, fields, cccAddRq);

                    SetCCCExpenseLineFields(rule, evaluator, fields, cccAddRq);
                }
                catch (Exception exception)
                {
                    throw new ICException(ErrorCode.InternalError, "Internal error", "BuildCreditAddRq failed on " + rule.ObjectType, exception);
                }
            }
            else
                throw  new ICException(ErrorCode.InvalidObjectType, "Invalid object type", "Invalid rule's object type: " + rule.ObjectType);
        }

        /// <summary>
        /// Appends one check add request for "Checks Items" or "Checks Expenses". It follows the
        /// other builders: an exact name match, header first, then lines. Any filling error is
        /// wrapped as InternalError, and an empty or unknown name is rejected as InvalidObjectType
        /// without appending anything.
        /// </summary>
        private void BuildChecksAddRq(Config.Rule rule, Evaluator evaluator, Dictionary<string, string> fields, IMsgSetRequest requestMsgSet)
        {
            if (string.IsNullOrEmpty(rule.ObjectType))
                throw new ICException(ErrorCode.InvalidObjectType, "Invalid object type", "Rule's object type is missing");

            if (rule.ObjectType.Equals("Checks Items"))
            {
                try
                {
                    // Header and lines go into the same ICheckAdd. One check therefore carries
                    // either item lines or expense lines, never both from a single rule.
                    var checksAddRq = requestMsgSet.AppendCheckAddRq();

                    SetChecksHeaderFields(rule, evaluator, fields, checksAddRq);

                    SetChecksItemLineFields(rule, evaluator, fields, checksAddRq);
                }
                catch (Exception exception)
                {
                    throw new ICException(ErrorCode.InternalError, "Internal error",
                        "BuildCreditAddRq failed on " + rule.ObjectType, exception);
                }
            }
            else if (rule.ObjectType.Equals("Checks Expenses"))
            {
                try
                {
                    var checksAddRq = requestMsgSet.AppendCheckAddRq();

                    SetChecksHeaderFields(rule, evaluator, fields, checksAddRq);

                    SetChecksExpenseLineFields(rule, evaluator, fields, checksAddRq);
                }
                catch (Exception exception)
                {
                    throw new ICException(ErrorCode.InternalError, "Internal error", "BuildCreditAddRq failed on " + rule.ObjectType, exception);
                }
            }
            else
                throw new ICException(ErrorCode.InvalidObjectType, "Invalid object type", "Invalid rule's object type: " + rule.ObjectType);
        }

        /// <summary>
        /// Appends one credit card charge add request for "CC Items" or "CC Expenses". Naming,
        /// ordering and error wrapping follow the other builders exactly.
        /// </summary>
        private void BuildCCAddRq(Config.Rule rule, Evaluator evaluator, Dictionary<string, string> fields, IMsgSetRequest requestMsgSet)
        {
            if(string.IsNullOrEmpty(rule.ObjectType))
                throw new ICException(ErrorCode.InvalidObjectType, "Invalid object type", "Rule's object type is missing");

            if (rule.ObjectType.Equals("CC Items"))
            {
                try
                {
                    // SetCCHeaderFields fills the card account and payee, which the CC header
                    // table marks as required. A charge without either is rejected here, before
                    // any session opens.
                    var ccAddRq = requestMsgSet.AppendCreditCardChargeAddRq();

                    SetCCHeaderFields(rule, evaluator, fields, ccAddRq);

                    SetCCItemLineFields(rule, evaluator, fields, ccAddRq);
                }
                catch (Exception exception)
                {
                    throw new ICException(ErrorCode.InternalError, "Internal error",
                        "BuildCreditAddRq failed on " + rule.ObjectType, exception);
                }
            }
            else if (rule.ObjectType.Equals("CC Expenses"))
            {
                try
                {
                    var ccAddRq = requestMsgSet.AppendCreditCardChargeAddRq();

                    SetCCHeaderFields(rule, evaluator, fields, ccAddRq);

                    SetCCExpenseLineFields(rule, evaluator, fields, ccAddRq);
                }
                catch (Exception exception)
                {
                    throw new ICException(ErrorCode.InternalError, "Internal error", "BuildCreditAddRq failed on " + rule.ObjectType, exception);
                }
            }
            else
                throw new ICException(ErrorCode.InvalidObjectType, "Invalid object type", "Invalid rule's object type: " + rule.ObjectType);
        }

        /// <summary>
        /// Queries QuickBooks for bills whose reference number equals the rule's evaluated
        /// RefNumber, and reports true when one of them also has the rule's vendor. It needs both a
        /// RefNumber and a VendorRef.FullName mapping. If either is missing, or any evaluation or
        /// query fails, it reports no duplicate and lets the bill be added. It opens and ends its
        /// own session, so it must run before CreateObject begins the session for the add.
        /// </summary>
        private bool BillCheckForDuplicatesRq(Config.Rule rule, Evaluator evaluator, Dictionary<string, string> fields, IMsgSetRequest requestMsgSet)
        {
            // The bill query is appended to the message set passed in, which CreateObject created
            // only for this check.
            var billQuery = requestMsgSet.AppendBillQueryRq();

            // Line-level labels are excluded so that only header mappings are searched. The two
            // lookups below then take the first header mapping with each exact label.
            var fieldsToBeQueried = rule.Fields.FindAll(f => !f.Label.StartsWith("ExpenseLine.") && !f.Label.StartsWith("ItemLine."));

            var refNumberField = fieldsToBeQueried.FirstOrDefault(f => f.Label == "RefNumber");
            var vendorRef = fieldsToBeQueried.FirstOrDefault(f => f.Label == "VendorRef.FullName");
            var requestAdded = false;

            // Without a RefNumber mapping nothing is queried, no session is opened, and the method
            // returns false.
            if (refNumberField != null)
            {
                try
                {
                    // An exception here, or anywhere inside this try, is swallowed by the outer
                    // catch. The duplicate check then reports false.
                    var refNumber = evaluator.Evaluate(refNumberField.Value, fields);

                    // QuickBooks does the filtering by reference number; the vendor comparison
                    // happens here on the returned bills.
                    billQuery.ORBillQuery.RefNumberList.Add(refNumber);

                    // If RefNumber is mapped but the vendor is not, the query stays appended but
                    // is never sent, and the result is false.
                    if (vendorRef != null)
                    {
                        try
                        {
                            var vendorName = evaluator.Evaluate(vendorRef.Value, fields);

                            // A null vendor name skips the query entirely. An empty name is still
                            // queried but can only match a bill whose vendor full name is empty.
                            if (vendorName != null)
                            {

                                // The finally block below ends this session before CreateObject
                                // opens its own session for the add request.
                                _mySessionManager.BeginSession("", ENOpenMode.omDontCare);

                                var responseMsgSet = _mySessionManager.DoRequests(requestMsgSet);

                                var responseList = responseMsgSet.ResponseList;

                                // The set holds only the bill query, so its response is the first
                                // entry.
                                var response = responseList.GetAt(0);

                                // The as cast yields null when the response carries no bill list,
                                // and the loop is then skipped with the result still false.
                                var billsRet = response.Detail as IBillRetList;

                                if (billsRet != null)
                                {
                                    for (var index = 0; index < billsRet.Count; index++)
                                    {
                                        var bill = billsRet.GetAt(index);

                                        // The comparison is exact and case-sensitive. A bill for
                                        // "Vendor A" does not match a rule vendor of "VENDOR A",
                                        // so that pair is not treated as a duplicate.
                                        if (bill.VendorRef.FullName.GetValue() == vendorName)
                                        {
                                            // The loop continues after a match. Every matching
                                            // bill adds its own debug entry, and the flag stays
                                            // true.
                                            requestAdded = true;
                                            Config.Debug(ErrorCode.InternalError, "Internal error", "The transaction " + refNumber + " for " + vendorName + " already exists! Please Check that this is not a duplicate entry.");
                                        }

                                    }
                                }

                            }
                        }
                        catch
                        {
                            // the vendor not evaluated properly
                        }
                    }

                }
                catch
                {
                    // RefNumberis not valuated properly so the duplicate entry checking will not work
                }
                finally
                {
                    // Close the session and QuickBooks
                    _mySessionManager?.EndSession();
                }
            }

            // True only when the query ran and found a bill with the same reference number and
            // vendor.
            return requestAdded;
        }

        /// <summary>
        /// Appends one bill add request for "Expenses" or "Items" (exact names), filling the header
        /// with SetHeaderFields and then the expense or item lines. An empty or unknown type throws
        /// InvalidObjectType before anything is appended. Any failure while filling is wrapped as
        /// InternalError, with the field-level reason inside.
        /// </summary>
        private void BuildBillAddRq(Config.Rule rule, Evaluator evaluator, Dictionary<string, string> fields, IMsgSetRequest requestMsgSet)
        {
            if(string.IsNullOrEmpty(rule.ObjectType))
                throw new ICException(ErrorCode.InvalidObjectType, "Invalid object type", "Rule's object type is missing");

            if(rule.ObjectType.Equals("Expenses"))
            {
                try
                {
                    var billAddRq = requestMsgSet.AppendBillAddRq();

                    SetHeaderFields(rule, evaluator, fields, billAddRq);

                    SetExpenseLineFields(rule, evaluator, fields, billAddRq);
                }
                catch (Exception exception)
                {
                    throw  new ICException(ErrorCode.InternalError, "Internal error", "BuildBillAddRq failed on "+rule.ObjectType, exception);
                }
            }
            else if(rule.ObjectType.Equals("Items"))
                {
                    try
                    {
                        // Item bills share the header setter with expense bills; only the line
                        // setter changes between the two forms.
                        var billAddRq = requestMsgSet.AppendBillAddRq();

                        SetHeaderFields(rule, evaluator, fields, billAddRq);

                        SetItemLineFields(rule, evaluator, fields, billAddRq);
                    }
                    catch (Exception exception)
                    {
                        throw  new ICException(ErrorCode.InternalError, "Internal error", "BuildBillAddRq failed on "+rule.ObjectType, exception);
                    }
                }
                else
                    throw  new ICException(ErrorCode.InvalidObjectType, "Invalid object type", "Invalid rule's object type: "+rule.ObjectType);
        }

        /// <summary>
        /// Duplicate check for vendor credits. It returns false for every input and appends nothing
        /// to the message set it is given.
        /// </summary>
        private bool CreditCheckForDuplicatesRq(Config.Rule rule, Evaluator evaluator, Dictionary<string, string> fields, IMsgSetRequest requestMsgSet)
        {
            return false;
        }

        /// <summary>
        /// Appends one vendor credit add request for "Credit Items" or "Credit Expenses", with the
        /// header first and then the lines. Names must match exactly. Empty or unknown names throw
        /// InvalidObjectType, and filling errors come back wrapped as InternalError.
        /// </summary>
        private void BuildCreditAddRq(Config.Rule rule, Evaluator evaluator, Dictionary<string, string> fields, IMsgSetRequest requestMsgSet)
        {
            if(string.IsNullOrEmpty(rule.ObjectType))
                throw new ICException(ErrorCode.InvalidObjectType, "Invalid object type", "Rule's object type is missing");

            if (rule.ObjectType.Equals("Credit Items"))
            {
                try
                {
                    // Vendor credits use IVendorCreditAdd. Its VendorRef is filled from the
                    // Credit-prefixed header labels, not the bill ones.
                    var creditAddRq = requestMsgSet.AppendVendorCreditAddRq();

                    SetCreditHeaderFields(rule, evaluator, fields, creditAddRq);

                    SetCreditItemLineFields(rule, evaluator, fields, creditAddRq);
                }
                catch (Exception exception)
                {
                    throw new ICException(ErrorCode.InternalError, "Internal error",
                        "BuildCreditAddRq failed on " + rule.ObjectType, exception);
                }
            }
            else if (rule.ObjectType.Equals("Credit Expenses"))
            {
                try
                {
                    var creditAddRq = requestMsgSet.AppendVendorCreditAddRq();

                    SetCreditHeaderFields(rule, evaluator, fields, creditAddRq);

                    SetCreditExpenseLineFields(rule, evaluator, fields, creditAddRq);
                }
                catch (Exception exception)
                {
                    throw new ICException(ErrorCode.InternalError, "Internal error", "BuildCreditAddRq failed on " + rule.ObjectType, exception);
                }
            }
            else
                throw new ICException(ErrorCode.InvalidObjectType, "Invalid object type", "Invalid rule's object type: " + rule.ObjectType);
        }

        /// <summary>
        /// Fills the bill header from the rule. It walks HeaderFields in table order, finds the
        /// first rule field whose label equals each Id, evaluates it against the whole field
        /// dictionary, and writes non-empty results into the matching bill property. Optional
        /// fields that are unmapped, empty or fail to evaluate are skipped; the last case is only
        /// traced. A required field in any of those states aborts with an InternalError
        /// ICException.
        /// </summary>
        private static void SetHeaderFields(RuleBase rule, Evaluator evaluator, Dictionary<string, string> fields,
            IBillAdd billAddRq)
        {
            // Line-level labels are dropped, so a header Id can never be matched by an
            // ExpenseLine. or ItemLine. mapping.
            var ruleFieldsToBeEvaluated = rule.Fields.FindAll(f => !f.Label.StartsWith("ExpenseLine.") && !f.Label.StartsWith("ItemLine."));

            foreach (var indexField in HeaderFields)
            {
                // When a rule maps the same label twice, only the first mapping is used.
                var field = ruleFieldsToBeEvaluated.FirstOrDefault(f => f.Label == indexField.Id);

                if (field != null)
                {
                    // do nothing if empty, field can be empty, ==> empty attribute is added
                    try
                    {
                        // Header values are evaluated against the full field dictionary. Line
                        // values, by contrast, see one line's dictionary at a time.
                        string value = evaluator.Evaluate(field.Value, fields);

                        // A null or empty result leaves the bill property unset instead of sending
                        // an empty value.
                        if (!string.IsNullOrEmpty(value))
                        {
                            switch (indexField.Id)
                            {
                                case "VendorRef.ListID":
                                    billAddRq.VendorRef.ListID.SetValue(value);
                                    break;

                                case "VendorRef.FullName":
                                    billAddRq.VendorRef.FullName.SetValue(value);
                                    break;

                                case "DueDate":
                                    // Dates go through Tools.CreateDateTime. If that conversion
                                    // throws, the catch below traces it for DueDate and TxnDate,
                                    // since neither is required, and leaves the date unset.
                                    billAddRq.DueDate.SetValue(Tools.CreateDateTime(value));
                                    break;

                                case "Memo":
                                    billAddRq.Memo.SetValue(value);
                                    break;

                                case "RefNumber":
                                    billAddRq.RefNumber.SetValue(value);
                                    break;

                                case "TxnDate":
                                    billAddRq.TxnDate.SetValue(Tools.CreateDateTime(value));
                                    break;

                                // Terms are set by name. The table marks this field with List =
                                // "Terms", the id that GetList resolves to standard term names.
                                case "TermsRef.FullName":
                                    billAddRq.TermsRef.FullName.SetValue(value);
                                    break;
                            }

                        }
                        else if (indexField.Required)
                            throw new ICException(ErrorCode.InternalError, "Internal error", "Missing value for mandatory field " + indexField.Name);
                    }
                    catch (Exception exception)
                    {
                        // The empty-value exception thrown just above is caught here too. For a
                        // required field, the caller therefore sees the evaluation-failed message
                        // rather than the missing-value one. For optional fields the exception is
                        // only traced and the loop moves to the next field.
                        if (indexField.Required)
                        {
                            throw new ICException(ErrorCode.InternalError, "Internal error", "Evaluation failed for mandatory field " + indexField.Name);
                        }
                        else
                            Logger.TraceException(exception);

                    }
                }
                else if(indexField.Required)
                    throw new ICException(ErrorCode.InternalError, "Internal error", "Missing mapping for mandatory field " + indexField.Name);
                
            }
        }

        /// <summary>
        /// Does for vendor credits what SetHeaderFields does for bills, driven by
        /// CreditHeaderFields. Credit-prefixed labels are looked up, values come from the full
        /// field dictionary, and only the vendor is required. This header has no due date or terms.
        /// </summary>
        private static void SetCreditHeaderFields(RuleBase rule, Evaluator evaluator, Dictionary<string, string> fields,
            IVendorCreditAdd creditAddRq)
        {
            // Excludes the credit line prefixes. Bill line labels such as ExpenseLine.Amount stay
            // in the list but match no Credit-prefixed Id, so they are ignored.
            var ruleFieldsToBeEvaluated = rule.Fields.FindAll(f => !f.Label.StartsWith("CreditExpenseLine.") && !f.Label.StartsWith("CreditItemLine."));

            foreach (var indexField in CreditHeaderFields)
            {
                var field = ruleFieldsToBeEvaluated.FirstOrDefault(f => f.Label == indexField.Id);

                if (field != null)
                {
                    // do nothing if empty, field can be empty, ==> empty attribute is added
                    try
                    {
                        // Each header expression sees every field. A mapping that evaluates to the
                        // same text for bills and credits fills both forms alike.
                        string value = evaluator.Evaluate(field.Value, fields);

                        if (!string.IsNullOrEmpty(value))
                        {
                            switch (indexField.Id)
                            {
                                case "CreditVendorRef.ListID":
                                    creditAddRq.VendorRef.ListID.SetValue(value);
                                    break;

                                case "CreditVendorRef.FullName":
                                    creditAddRq.VendorRef.FullName.SetValue(value);
                                    break;

                                case "CreditMemo":
                                    creditAddRq.Memo.SetValue(value);
                                    break;

                                case "CreditRefNumber":
                                    creditAddRq.RefNumber.SetValue(value);
                                    break;

                                case "CreditTxnDate":
                                    // The credit date uses the same Tools.CreateDateTime
                                    // conversion as the bill dates; a conversion failure is traced
                                    // because the field is optional.
                                    creditAddRq.TxnDate.SetValue(Tools.CreateDateTime(value));
                                    break;
                            }

                        }
                        else if (indexField.Required)
                            throw new ICException(ErrorCode.InternalError, "Internal error", "Missing value for mandatory field " + indexField.Name);
                    }
                    catch (Exception exception)
                    {
                        if (indexField.Required)
                        {
                            throw new ICException(ErrorCode.InternalError, "Internal error", "Evaluation failed for mandatory field " + indexField.Name);
                        }
                        else
                            Logger.TraceException(exception);

                    }
                }
                else if (indexField.Required)
                    throw new ICException(ErrorCode.InternalError, "Internal error", "Missing mapping for mandatory field " + indexField.Name);

            }
        }

        /// <summary>
        /// Appends one expense line to the bill for each line found in the field data and fills it
        /// from the ExpenseLine. mappings. Lines come from Parser.GetLineItems as a map from line
        /// number to that line's fields, and each line's values are evaluated against only that
        /// line's dictionary. Required account references are checked on every line, and the first
        /// failure aborts the whole bill.
        /// </summary>
        private static void SetExpenseLineFields(RuleBase rule, Evaluator evaluator, Dictionary<string, string> fields,
            IBillAdd billAddRq)
        {
            var ruleFieldsToBeEvaluated = rule.Fields.FindAll(f => f.Label.StartsWith("ExpenseLine."));

            var lineItems = new SortedDictionary<int, Dictionary<string, string>>(Parser.GetLineItems(fields));

            if (lineItems.Keys.Count <= 0)
            {
                if (fields.Count > 0)
                {
                    lineItems = new SortedDictionary<int, Dictionary<string, string>>(){{ 0, fields }};
                }
            }

            // With no lines and no fields, the method returns without appending, and the bill has
            // no expense lines.
            if (lineItems.Keys.Count <= 0) return;
            foreach (var lineNumber in lineItems.Keys)
            {
                // The line is appended before its fields are evaluated. If a required field then
                // fails, the exception abandons the whole request, so the half-filled line is
                // never sent.
                var expenseLineAdd = billAddRq.ExpenseLineAddList.Append();

                foreach (var indexField in ExpenseLineFields)
                {
                    // A missing mapping for a required field is the same on every line, so it
                    // throws while filling the first line.
                    var field = ruleFieldsToBeEvaluated.FirstOrDefault(f => f.Label == indexField.Id);
                    
                    if (field != null)
                    {
                        // do nothing if empty, field can be empty, ==> empty attribute is added
                        try
                        {
                            // The expression is evaluated against this line's dictionary from
                            // GetLineItems, or against the full field set in the single-line
                            // fallback.
                            string value = evaluator.Evaluate(field.Value, lineItems[lineNumber]);

                            if (!string.IsNullOrEmpty(value))
                            {
                                switch (indexField.Id)
                                {
                                    case "ExpenseLine.AccountRef.ListID":
                                        expenseLineAdd.AccountRef.ListID.SetValue(value);
                                        break;

                                    case "ExpenseLine.AccountRef.FullName":
                                        expenseLineAdd.AccountRef.FullName.SetValue(value);
                                        break;

                                    case "ExpenseLine.Amount":
                                        // Amounts are parsed by Tools.CreateDouble with styles
                                        // that permit surrounding whitespace, a leading sign, a
                                        // decimal point, group separators and an exponent. Text
                                        // such as " -1,250.50 " or "1.2E3" fits those styles.
                                        // Unparseable text on this optional field is traced, and
                                        // the line gets no amount.
                                        expenseLineAdd.Amount.SetValue(Tools.CreateDouble(value,
                                            NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                                            NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint |
                                            NumberStyles.AllowThousands | NumberStyles.AllowExponent));
                                        break;

                                    case "ExpenseLine.Memo":
                                        expenseLineAdd.Memo.SetValue(value);
                                        break;

                                    case "ExpenseLine.CustomerRef.FullName":
                                        expenseLineAdd.CustomerRef.FullName.SetValue(value);
                                        break;

                                    case "ExpenseLine.ClassRef.FullName":
                                        expenseLineAdd.ClassRef.FullName.SetValue(value);
                                        break;
                                }

                            }
                            else if (indexField.Required)
                                throw new ICException(ErrorCode.InternalError, "Internal error", "Missing value for mandatory field " + indexField.Name);
                        }
                        catch (Exception exception)
                        {
                            if (indexField.Required)
                            {
                                throw new ICException(ErrorCode.InternalError, "Internal error", "Evaluation failed for mandatory field " + indexField.Name);
                            }
                            else
                                Logger.TraceException(exception);

                        }
                    }
                    else if (indexField.Required)
                        throw new ICException(ErrorCode.InternalError, "Internal error", "Missing mapping for mandatory field " + indexField.Name);
                }            
            }
        }

        /// <summary>
        /// The vendor credit version of SetExpenseLineFields. It reads CreditExpenseLine. mappings
        /// and appends one credit expense line per numbered line, or one line from the whole field
        /// set when none are numbered. Both account references are required on every line.
        /// </summary>
        private static void SetCreditExpenseLineFields(RuleBase rule, Evaluator evaluator, Dictionary<string, string> fields,
            IVendorCreditAdd creditAddRq)
        {
            var ruleFieldsToBeEvaluated = rule.Fields.FindAll(f => f.Label.StartsWith("CreditExpenseLine."));

            var lineItems = new SortedDictionary<int, Dictionary<string, string>>(Parser.GetLineItems(fields));

            if (lineItems.Keys.Count <= 0)
            {
                if (fields.Count > 0)
                {
                    lineItems = new SortedDictionary<int, Dictionary<string, string>>(){{ 0, fields }};
                }
            }

            if (lineItems.Keys.Count <= 0) return;
            foreach (var lineNumber in lineItems.Keys)
            {
                // The new line goes into the credit's own expense list. As with bills, it is
                // appended before its required fields are known to be present.
                var expenseLineAdd = creditAddRq.ExpenseLineAddList.Append();

                foreach (var indexField in CreditExpenseLineFields)
                {
                    var field = ruleFieldsToBeEvaluated.FirstOrDefault(f => f.Label == indexField.Id);

                    if (field != null)
                    {
                        // do nothing if empty, field can be empty, ==> empty attribute is added
                        try
                        {
                            string value = evaluator.Evaluate(field.Value, lineItems[lineNumber]);

                            if (!string.IsNullOrEmpty(value))
                            {
                                switch (indexField.Id)
                                {
                                    case "CreditExpenseLine.AccountRef.ListID":
                                        expenseLineAdd.AccountRef.ListID.SetValue(value);
                                        break;

                                    case "CreditExpenseLine.AccountRef.FullName":
                                        expenseLineAdd.AccountRef.FullName.SetValue(value);
                                        break;

                                    case "CreditExpenseLine.Amount":
                                        // Credit amounts use the same permissive number styles as
                                        // bill amounts. A parse failure on this optional field is
                                        // traced and skipped.
                                        expenseLineAdd.Amount.SetValue(Tools.CreateDouble(value,
                                            NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                                            NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint |
                                            NumberStyles.AllowThousands | NumberStyles.AllowExponent));
                                        break;

                                    case "CreditExpenseLine.Memo":
                                        expenseLineAdd.Memo.SetValue(value);
                                        break;

                                    case "CreditExpenseLine.CustomerRef.FullName":
                                        expenseLineAdd.CustomerRef.FullName.SetValue(value);
                                        break;

                                    case "CreditExpenseLine.ClassRef.FullName":
                                        expenseLineAdd.ClassRef.FullName.SetValue(value);
                                        break;
                                }

                            }
                            else if (indexField.Required)
                                throw new ICException(ErrorCode.InternalError, "Internal error", "Missing value for mandatory field " + indexField.Name);
                        }
                        catch (Exception exception)
                        {
                            if (indexField.Required)
                            {
                                throw new ICException(ErrorCode.InternalError, "Internal error", "Evaluation failed for mandatory field " + indexField.Name);
                            }
                            else
                                Logger.TraceException(exception);

                        }
                    }
                    else if (indexField.Required)
                        throw new ICException(ErrorCode.InternalError, "Internal error", "Missing mapping for mandatory field " + indexField.Name);
                }
            }
        }

        /// <summary>
        /// Appends one item line to the bill per line in the field data and fills it from the
        /// ItemLine. mappings. It uses the same line discovery and single-line fallback as the
        /// expense setter. Each line starts with a zero quantity, and only a positive parsed
        /// quantity replaces it. The item full name is required on every line.
        /// </summary>
        private static void SetItemLineFields(RuleBase rule, Evaluator evaluator, Dictionary<string, string> fields,
            IBillAdd billAddRq)
        {
            var ruleFieldsToBeEvaluated = rule.Fields.FindAll(f => f.Label.StartsWith("ItemLine."));

            var lineItems = new SortedDictionary<int, Dictionary<string, string>>(Parser.GetLineItems(fields));

            if (lineItems.Keys.Count <= 0)
            {
                if (fields.Count > 0)
                {
                    lineItems = new SortedDictionary<int, Dictionary<string, string>>(){{ 0, fields }};
                }
            }

            if (lineItems.Keys.Count <= 0) return;
            foreach (var lineNumber in lineItems.Keys)
            {
                // ORItemLineAddList holds a choice between item lines and item group lines.
                // Append().ItemLineAdd selects the item-line side for each new entry.
                var itemLineAdd = billAddRq.ORItemLineAddList.Append().ItemLineAdd;

                // Quantity starts at zero on every line, so a line carries a quantity even when
                // none is mapped or it evaluates empty.
                itemLineAdd.Quantity.SetValue(0);

                foreach (var indexField in ItemLineFields)
                {
                    var field = ruleFieldsToBeEvaluated.FirstOrDefault(f => f.Label == indexField.Id);

                    if (field != null)
                    {
                        // do nothing if empty, field can be empty, ==> empty attribute is added
                        try
                        {
                            string value = evaluator.Evaluate(field.Value, lineItems[lineNumber]);

                            if (!string.IsNullOrEmpty(value))
                            {
                                switch (indexField.Id)
                                {
                                    case "ItemLine.ItemRef.FullName":
                                        itemLineAdd.ItemRef.FullName.SetValue(value);
                                        break;

                                    case "ItemLine.Desc":
                                        itemLineAdd.Desc.SetValue(value);
                                        break;

                                    case "ItemLine.Quantity":
                                        var quantity = Tools.CreateDouble(value,
                                            NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                                            NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint |
                                            NumberStyles.AllowThousands | NumberStyles.AllowExponent);
                                        // Only a positive parsed quantity replaces the zero. A
                                        // value parsing to 3 sets 3, while one parsing to 0 or -2
                                        // leaves the line at zero.
                                        if (quantity > 0)
                                            itemLineAdd.Quantity.SetValue(quantity);
                                        break;

                                    case "ItemLine.UnitOfMeasure":
                                        itemLineAdd.UnitOfMeasure.SetValue(value);
                                        break;

                                    case "ItemLine.Cost":
                                        // Cost is parsed with the same number styles as quantity
                                        // but is set whatever its sign, including zero or a
                                        // negative value.
                                        itemLineAdd.Cost.SetValue(Tools.CreateDouble(value,
                                            NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                                            NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint |
                                            NumberStyles.AllowThousands | NumberStyles.AllowExponent));
                                        break;

                                    case "ItemLine.CustomerRef.FullName":
                                        itemLineAdd.CustomerRef.FullName.SetValue(value);
                                        break;

                                    case "ItemLine.ClassRef.FullName":
                                        itemLineAdd.ClassRef.FullName.SetValue(value);
                                        break;
                                }

                            }
                            else if (indexField.Required)
                                throw new ICException(ErrorCode.InternalError, "Internal error", "Missing value for mandatory field " + indexField.Name);
                        }
                        catch (Exception exception)
                        {
                            if (indexField.Required)
                            {
                                throw new ICException(ErrorCode.InternalError, "Internal error", "Evaluation failed for mandatory field " + indexField.Name);
                            }
                            else
                                Logger.TraceException(exception);

                        }
                    }
                    else if (indexField.Required)
                        throw new ICException(ErrorCode.InternalError, "Internal error", "Missing mapping for mandatory field " + indexField.Name);
                }
            }        
        }

        /// <summary>
        /// The vendor credit version of SetItemLineFields. It reads CreditItemLine. mappings,
        /// appends one credit item line per numbered line, defaults each quantity to zero, and
        /// requires the item full name on every line.
        /// </summary>
        private static void SetCreditItemLineFields(RuleBase rule, Evaluator evaluator, Dictionary<string, string> fields,
            IVendorCreditAdd creditAddRq)
        {
            var ruleFieldsToBeEvaluated = rule.Fields.FindAll(f => f.Label.StartsWith("CreditItemLine."));

            var lineItems = new SortedDictionary<int, Dictionary<string, string>>(Parser.GetLineItems(fields));

            if (lineItems.Keys.Count <= 0)
            {
                if (fields.Count > 0)
                {
                    lineItems = new SortedDictionary<int, Dictionary<string, string>>(){{ 0, fields }};
                }
            }

            if (lineItems.Keys.Count <= 0) return;
            foreach (var lineNumber in lineItems.Keys)
            {
                // The credit's item list uses the same item-or-group choice as the bill's; the
                // item-line side is taken for each entry.
                var itemLineAdd = creditAddRq.ORItemLineAddList.Append().ItemLineAdd;

                // A zero quantity is preset here too, so an unmapped or non-positive quantity
                // still sends zero.
                itemLineAdd.Quantity.SetValue(0);

                foreach (var indexField in CreditItemLineFields)
                {
                    var field = ruleFieldsToBeEvaluated.FirstOrDefault(f => f.Label == indexField.Id);

                    if (field != null)
                    {
                        // do nothing if empty, field can be empty, ==> empty attribute is added
                        try
                        {
                            string value = evaluator.Evaluate(field.Value, lineItems[lineNumber]);

                            if (!string.IsNullOrEmpty(value))
                            {
                                switch (indexField.Id)
                                {
                                    case "CreditItemLine.ItemRef.FullName":
                                        itemLineAdd.ItemRef.FullName.SetValue(value);
                                        break;

                                    case "CreditItemLine.Desc":
                                        itemLineAdd.Desc.SetValue(value);
                                        break;

                                    case "CreditItemLine.Quantity":
                                        var quantity = Tools.CreateDouble(value,
                                            NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                                            NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint |
                                            NumberStyles.AllowThousands | NumberStyles.AllowExponent);
                                        // As for bills, a value parsing to 3 sets 3, while 0 or -2
                                        // keeps the preset zero.
                                        if (quantity > 0)
                                            itemLineAdd.Quantity.SetValue(quantity);
                                        break;

                                    case "CreditItemLine.UnitOfMeasure":
                                        itemLineAdd.UnitOfMeasure.SetValue(value);
                                        break;

                                    case "CreditItemLine.Cost":
                                        itemLineAdd.Cost.SetValue(Tools.CreateDouble(value,
                                            NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                                            NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint |
                                            NumberStyles.AllowThousands | NumberStyles.AllowExponent));
                                        break;

                                    case "CreditItemLine.CustomerRef.FullName":
                                        itemLineAdd.CustomerRef.FullName.SetValue(value);
                                        break;

                                    case "CreditItemLine.ClassRef.FullName":
                                        itemLineAdd.ClassRef.FullName.SetValue(value);
                                        break;
                                }

                            }
                            else if (indexField.Required)
                                throw new ICException(ErrorCode.InternalError, "Internal error", "Missing value for mandatory field " + indexField.Name);
                        }
                        catch (Exception exception)
                        {
                            if (indexField.Required)
                            {
                                throw new ICException(ErrorCode.InternalError, "Internal error", "Evaluation failed for mandatory field " + indexField.Name);
                            }
                            else
                                Logger.TraceException(exception);

                        }
                    }
                    else if (indexField.Required)
                        throw new ICException(ErrorCode.InternalError, "Internal error", "Missing mapping for mandatory field " + indexField.Name);
                }
            }
        }


        /// <summary>
        /// Fills the credit card credit header from CCC-prefixed mappings, evaluated against the
        /// full field dictionary. The card account and payee are required. Memo, reference number
        /// and date are optional and are skipped when empty or when evaluation fails.
        /// </summary>
        private static void SetCCCHeaderFields(RuleBase rule, Evaluator evaluator, Dictionary<string, string> fields,
            ICreditCardCreditAdd cccAddRq)
        {
            // These prefixes have no trailing dot. Any label starting with CCCExpenseLine or
            // CCCItemLine counts as a line label, not only labels followed by a dot.
            var ruleFieldsToBeEvaluated = rule.Fields.FindAll(f => !f.Label.StartsWith("CCCExpenseLine") && !f.Label.StartsWith("CCCItemLine"));

            foreach (var indexField in CCCHeaderFields)
            {
                var field = ruleFieldsToBeEvaluated.FirstOrDefault(f => f.Label == indexField.Id);

                if (field != null)
                {
                    // do nothing if empty, field can be empty, ==> empty attribute is added
                    try
                    {
                        // Header expressions see the full field set, so a value that appears only
                        // on a line is not available here unless the whole document is one line.
                        string value = evaluator.Evaluate(field.Value, fields);

                        if (!string.IsNullOrEmpty(value))
                        {
                            switch (indexField.Id)
                            {
                                case "CCCAccountRef.FullName":
                                    // The card account is set by full name only; no ListID entry
                                    // exists in the CCC header table.
                                    cccAddRq.AccountRef.FullName.SetValue(value);
                                    break;

                                case "CCCPayeeEntityRef.FullName":
                                    cccAddRq.PayeeEntityRef.FullName.SetValue(value);
                                    break;

                                case "CCCMemo":
                                    cccAddRq.Memo.SetValue(value);
                                    break;

                                case "CCCRefNumber":
                                    cccAddRq.RefNumber.SetValue(value);
                                    break;

                                case "CCCTxnDate":
                                    // The date passes through Tools.CreateDateTime like every
                                    // other header date in this class.
                                    cccAddRq.TxnDate.SetValue(Tools.CreateDateTime(value));
                                    break;
                            }

                        }
                        else if (indexField.Required)
                            throw new ICException(ErrorCode.InternalError, "Internal error", "Missing value for mandatory field " + indexField.Name);
                    }
                    catch (Exception exception)
                    {
                        if (indexField.Required)
                        {
                            throw new ICException(ErrorCode.InternalError, "Internal error", "Evaluation failed for mandatory field " + indexField.Name);
                        }
                        else
                            Logger.TraceException(exception);

                    }
                }
                else if (indexField.Required)
                    throw new ICException(ErrorCode.InternalError, "Internal error", "Missing mapping for mandatory field " + indexField.Name);
            }
        }

        /// <summary>
        /// Appends one expense line to the credit card credit per line in the field data, filled
        /// from CCCExpenseLine mappings. It uses the same sorted line order and single-line
        /// fallback as the bill expense setter. Both account references are required on every line.
        /// </summary>
        private static void SetCCCExpenseLineFields(RuleBase rule, Evaluator evaluator, Dictionary<string, string> fields,
            ICreditCardCreditAdd cccAddRq)
        {
            // Without a trailing dot, a label such as CCCExpenseLineX would also be selected. Only
            // labels equal to a table Id are ever used, though.
            var ruleFieldsToBeEvaluated = rule.Fields.FindAll(f => f.Label.StartsWith("CCCExpenseLine"));

            var lineItems = new SortedDictionary<int, Dictionary<string, string>>(Parser.GetLineItems(fields));

            if (lineItems.Keys.Count <= 0)
            {
                if (fields.Count > 0)
                {
                    lineItems = new SortedDictionary<int, Dictionary<string, string>>(){{ 0, fields }};
                }
            }

            if (lineItems.Keys.Count <= 0) return;
            foreach (var lineNumber in lineItems.Keys)
            {
                // Appended before evaluation, so a failed required field abandons the whole credit
                // request.
                var expenseLineAdd = cccAddRq.ExpenseLineAddList.Append();

                foreach (var indexField in CCCExpenseLineFields)
                {
                    var field = ruleFieldsToBeEvaluated.FirstOrDefault(f => f.Label == indexField.Id);

                    if (field != null)
                    {
                        // do nothing if empty, field can be empty, ==> empty attribute is added
                        try
                        {
                            string value = evaluator.Evaluate(field.Value, lineItems[lineNumber]);

                            if (!string.IsNullOrEmpty(value))
                            {
                                switch (indexField.Id)
                                {
                                    case "CCCExpenseLine.AccountRef.ListID":
                                        expenseLineAdd.AccountRef.ListID.SetValue(value);
                                        break;

                                    case "CCCExpenseLine.AccountRef.FullName":
                                        expenseLineAdd.AccountRef.FullName.SetValue(value);
                                        break;

                                    case "CCCExpenseLine.Amount":
                                        // The same number styles as the other amount fields; an
                                        // unparseable optional amount is traced and left unset.
                                        expenseLineAdd.Amount.SetValue(Tools.CreateDouble(value,
                                            NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                                            NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint |
                                            NumberStyles.AllowThousands | NumberStyles.AllowExponent));
                                        break;

                                    case "CCCExpenseLine.Memo":
                                        expenseLineAdd.Memo.SetValue(value);
                                        break;

                                    case "CCCExpenseLine.CustomerRef.FullName":
                                        expenseLineAdd.CustomerRef.FullName.SetValue(value);
                                        break;

                                    case "CCCExpenseLine.ClassRef.FullName":
                                        expenseLineAdd.ClassRef.FullName.SetValue(value);
                                        break;
                                }

                            }
                            else if (indexField.Required)
                                throw new ICException(ErrorCode.InternalError, "Internal error", "Missing value for mandatory field " + indexField.Name);
                        }
                        catch (Exception exception)
                        {
                            if (indexField.Required)
                            {
                                throw new ICException(ErrorCode.InternalError, "Internal error", "Evaluation failed for mandatory field " + indexField.Name);
                            }
                            else
                                Logger.TraceException(exception);

                        }
                    }
                    else if (indexField.Required)
                        throw new ICException(ErrorCode.InternalError, "Internal error", "Missing mapping for mandatory field " + indexField.Name);
                }
            }
        }

        /// <summary>
        /// Appends one item line to the credit card credit per line in the field data, filled from
        /// CCCItemLine mappings. The quantity is preset to zero and replaced only by a positive
        /// value. The item full name is required on every line.
        /// </summary>
        private static void SetCCCItemLineFields(RuleBase rule, Evaluator evaluator, Dictionary<string, string> fields,
            ICreditCardCreditAdd cccAddRq)
        {
            var ruleFieldsToBeEvaluated = rule.Fields.FindAll(f => f.Label.StartsWith("CCCItemLine"));

            var lineItems = new SortedDictionary<int, Dictionary<string, string>>(Parser.GetLineItems(fields));

            if (lineItems.Keys.Count <= 0)
            {
                if (fields.Count > 0)
                {
                    lineItems = new SortedDictionary<int, Dictionary<string, string>>(){{ 0, fields }};
                }
            }

            if (lineItems.Keys.Count <= 0) return;
            foreach (var lineNumber in lineItems.Keys)
            {
                // The item-line side of the OR list is chosen for each appended entry.
                var itemLineAdd = cccAddRq.ORItemLineAddList.Append().ItemLineAdd;

                // The zero preset keeps a quantity on every line, even without a Quantity mapping.
                itemLineAdd.Quantity.SetValue(0);

                foreach (var indexField in CCCItemLineFields)
                {
                    var field = ruleFieldsToBeEvaluated.FirstOrDefault(f => f.Label == indexField.Id);

                    if (field != null)
                    {
                        // do nothing if empty, field can be empty, ==> empty attribute is added
                        try
                        {
                            string value = evaluator.Evaluate(field.Value, lineItems[lineNumber]);

                            if (!string.IsNullOrEmpty(value))
                            {
                                switch (indexField.Id)
                                {
                                    case "CCCItemLine.ItemRef.FullName":
                                        itemLineAdd.ItemRef.FullName.SetValue(value);
                                        break;

                                    case "CCCItemLine.Desc":
                                        itemLineAdd.Desc.SetValue(value);
                                        break;

                                    case "CCCItemLine.Quantity":
                                        var quantity = Tools.CreateDouble(value,
                                            NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                                            NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint |
                                            NumberStyles.AllowThousands | NumberStyles.AllowExponent);
                                        // A parsed quantity of 0 or less leaves the preset zero in
                                        // place.
                                        if (quantity > 0)
                                            itemLineAdd.Quantity.SetValue(quantity);
                                        break;

                                    case "CCCItemLine.UnitOfMeasure":
                                        itemLineAdd.UnitOfMeasure.SetValue(value);
                                        break;

                                    case "CCCItemLine.Cost":
                                        itemLineAdd.Cost.SetValue(Tools.CreateDouble(value,
                                            NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                                            NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint |
                                            NumberStyles.AllowThousands | NumberStyles.AllowExponent));
                                        break;

                                    case "CCCItemLine.CustomerRef.FullName":
                                        itemLineAdd.CustomerRef.FullName.SetValue(value);
                                        break;

                                    case "CCCItemLine.ClassRef.FullName":
                                        itemLineAdd.ClassRef.FullName.SetValue(value);
                                        break;
                                }

                            }
                            else if (indexField.Required)
                                throw new ICException(ErrorCode.InternalError, "Internal error", "Missing value for mandatory field " + indexField.Name);
                        }
                        catch (Exception exception)
                        {
                            if (indexField.Required)
                            {
                                throw new ICException(ErrorCode.InternalError, "Internal error", "Evaluation failed for mandatory field " + indexField.Name);
                            }
                            else
                                Logger.TraceException(exception);

                        }
                    }
                    else if (indexField.Required)
                        throw new ICException(ErrorCode.InternalError, "Internal error", "Missing mapping for mandatory field " + indexField.Name);
                }
            }
        }


        /// <summary>
        /// Fills the credit card charge header from CC-prefixed mappings evaluated against the full
        /// field set. The card account and payee are required; memo, reference number and date are
        /// optional.
        /// </summary>
        private static void SetCCHeaderFields(RuleBase rule, Evaluator evaluator, Dictionary<string, string> fields,
            ICreditCardChargeAdd ccAddRq)
        {
            // CCC-prefixed labels are not excluded by these prefixes, since "CCCExpenseLine" does
            // not start with "CCExpenseLine". They still match no CC Id, so they are ignored.
            var ruleFieldsToBeEvaluated = rule.Fields.FindAll(f => !f.Label.StartsWith("CCExpenseLine") && !f.Label.StartsWith("CCItemLine"));

            foreach (var indexField in CCHeaderFields)
            {
                var field = ruleFieldsToBeEvaluated.FirstOrDefault(f => f.Label == indexField.Id);

                if (field != null)
                {
                    // do nothing if empty, field can be empty, ==> empty attribute is added
                    try
                    {
                        // The same full-field evaluation as the other headers. An exception on the
                        // optional memo, reference number or date is only traced.
                        string value = evaluator.Evaluate(field.Value, fields);

                        if (!string.IsNullOrEmpty(value))
                        {
                            switch (indexField.Id)
                            {
                                case "CCAccountRef.FullName":
                                    // The account is chosen by full name; no ListID entry exists
                                    // in the CC header table.
                                    ccAddRq.AccountRef.FullName.SetValue(value);
                                    break;

                                case "CCPayeeEntityRef.FullName":
                                    ccAddRq.PayeeEntityRef.FullName.SetValue(value);
                                    break;

                                case "CCMemo":
                                    ccAddRq.Memo.SetValue(value);
                                    break;

                                case "CCRefNumber":
                                    ccAddRq.RefNumber.SetValue(value);
                                    break;

                                case "CCTxnDate":
                                    ccAddRq.TxnDate.SetValue(Tools.CreateDateTime(value));
                                    break;
                            }

                        }
                        else if (indexField.Required)
                            throw new ICException(ErrorCode.InternalError, "Internal error", "Missing value for mandatory field " + indexField.Name);
                    }
                    catch (Exception exception)
                    {
                        if (indexField.Required)
                        {
                            throw new ICException(ErrorCode.InternalError, "Internal error", "Evaluation failed for mandatory field " + indexField.Name);
                        }
                        else
                            Logger.TraceException(exception);

                    }
                }
                else if (indexField.Required)
                    throw new ICException(ErrorCode.InternalError, "Internal error", "Missing mapping for mandatory field " + indexField.Name);

            }
        }

        /// <summary>
        /// Appends one expense line to the credit card charge per line in the field data, filled
        /// from CCExpenseLine mappings. Lines are processed in ascending line-number order, and
        /// both account references must be present and non-empty on each.
        /// </summary>
        private static void SetCCExpenseLineFields(RuleBase rule, Evaluator evaluator, Dictionary<string, string> fields,
            ICreditCardChargeAdd ccAddRq)
        {
            // The CCExpenseLine prefix does not catch CCCExpenseLine labels, because the third
            // letter differs. Charge lines therefore never pick up credit card credit mappings.
            var ruleFieldsToBeEvaluated = rule.Fields.FindAll(f => f.Label.StartsWith("CCExpenseLine"));

            var lineItems = new SortedDictionary<int, Dictionary<string, string>>(Parser.GetLineItems(fields));

            if (lineItems.Keys.Count <= 0)
            {
                if (fields.Count > 0)
                {
                    lineItems = new SortedDictionary<int, Dictionary<string, string>>(){{ 0, fields }};
                }
            }

            if (lineItems.Keys.Count <= 0) return;
            foreach (var lineNumber in lineItems.Keys)
            {
                // One charge expense line per numbered line; with the single-line fallback,
                // exactly one.
                var expenseLineAdd = ccAddRq.ExpenseLineAddList.Append();

                foreach (var indexField in CCExpenseLineFields)
                {
                    var field = ruleFieldsToBeEvaluated.FirstOrDefault(f => f.Label == indexField.Id);

                    if (field != null)
                    {
                        // do nothing if empty, field can be empty, ==> empty attribute is added
                        try
                        {
                            string value = evaluator.Evaluate(field.Value, lineItems[lineNumber]);

                            if (!string.IsNullOrEmpty(value))
                            {
                                switch (indexField.Id)
                                {
                                    case "CCExpenseLine.AccountRef.ListID":
                                        expenseLineAdd.AccountRef.ListID.SetValue(value);
                                        break;

                                    case "CCExpenseLine.AccountRef.FullName":
                                        expenseLineAdd.AccountRef.FullName.SetValue(value);
                                        break;

                                    case "CCExpenseLine.Amount":
                                        // Parsed with the same permissive number styles as the
                                        // other amounts.
                                        expenseLineAdd.Amount.SetValue(Tools.CreateDouble(value,
                                            NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                                            NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint |
                                            NumberStyles.AllowThousands | NumberStyles.AllowExponent));
                                        break;

                                    case "CCExpenseLine.Memo":
                                        expenseLineAdd.Memo.SetValue(value);
                                        break;

                                    case "CCExpenseLine.CustomerRef.FullName":
                                        expenseLineAdd.CustomerRef.FullName.SetValue(value);
                                        break;

                                    case "CCExpenseLine.ClassRef.FullName":
                                        expenseLineAdd.ClassRef.FullName.SetValue(value);
                                        break;
                                }

                            }
                            else if (indexField.Required)
                                throw new ICException(ErrorCode.InternalError, "Internal error", "Missing value for mandatory field " + indexField.Name);
                        }
                        catch (Exception exception)
                        {
                            if (indexField.Required)
                            {
                                throw new ICException(ErrorCode.InternalError, "Internal error", "Evaluation failed for mandatory field " + indexField.Name);
                            }
                            else
                                Logger.TraceException(exception);

                        }
                    }
                    else if (indexField.Required)
                        throw new ICException(ErrorCode.InternalError, "Internal error", "Missing mapping for mandatory field " + indexField.Name);
                }
            }
        }

        /// <summary>
        /// Appends one item line to the credit card charge per line in the field data, filled from
        /// CCItemLine mappings. The quantity is preset to zero, and the item full name is required
        /// on every line.
        /// </summary>
        private static void SetCCItemLineFields(RuleBase rule, Evaluator evaluator, Dictionary<string, string> fields,
            ICreditCardChargeAdd ccAddRq)
        {
            var ruleFieldsToBeEvaluated = rule.Fields.FindAll(f => f.Label.StartsWith("CCItemLine"));

            var lineItems = new SortedDictionary<int, Dictionary<string, string>>(Parser.GetLineItems(fields));

            if (lineItems.Keys.Count <= 0)
            {
                if (fields.Count > 0)
                {
                    lineItems = new SortedDictionary<int, Dictionary<string, string>>(){{ 0, fields }};
                }
            }

            if (lineItems.Keys.Count <= 0) return;
            foreach (var lineNumber in lineItems.Keys)
            {
                // The item-line side of the OR list is chosen for each new entry.
                var itemLineAdd = ccAddRq.ORItemLineAddList.Append().ItemLineAdd;

                // Zero is the default quantity until a positive parsed value replaces it.
                itemLineAdd.Quantity.SetValue(0);

                foreach (var indexField in CCItemLineFields)
                {
                    var field = ruleFieldsToBeEvaluated.FirstOrDefault(f => f.Label == indexField.Id);

                    if (field != null)
                    {
                        // do nothing if empty, field can be empty, ==> empty attribute is added
                        try
                        {
                            string value = evaluator.Evaluate(field.Value, lineItems[lineNumber]);

                            if (!string.IsNullOrEmpty(value))
                            {
                                switch (indexField.Id)
                                {
                                    case "CCItemLine.ItemRef.FullName":
                                        itemLineAdd.ItemRef.FullName.SetValue(value);
                                        break;

                                    case "CCItemLine.Desc":
                                        itemLineAdd.Desc.SetValue(value);
                                        break;

                                    case "CCItemLine.Quantity":
                                        var quantity = Tools.CreateDouble(value,
                                            NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                                            NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint |
                                            NumberStyles.AllowThousands | NumberStyles.AllowExponent);
                                        // A parsed quantity of 0 or less keeps the preset zero.
                                        if (quantity > 0)
                                            itemLineAdd.Quantity.SetValue(quantity);
                                        break;

                                    case "CCItemLine.UnitOfMeasure":
                                        itemLineAdd.UnitOfMeasure.SetValue(value);
                                        break;

                                    case "CCItemLine.Cost":
                                        itemLineAdd.Cost.SetValue(Tools.CreateDouble(value,
                                            NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                                            NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint |
                                            NumberStyles.AllowThousands | NumberStyles.AllowExponent));
                                        break;

                                    case "CCItemLine.CustomerRef.FullName":
                                        itemLineAdd.CustomerRef.FullName.SetValue(value);
                                        break;

                                    case "CCItemLine.ClassRef.FullName":
                                        itemLineAdd.ClassRef.FullName.SetValue(value);
                                        break;
                                }

                            }
                            else if (indexField.Required)
                                throw new ICException(ErrorCode.InternalError, "Internal error", "Missing value for mandatory field " + indexField.Name);
                        }
                        catch (Exception exception)
                        {
                            if (indexField.Required)
                            {
                                throw new ICException(ErrorCode.InternalError, "Internal error", "Evaluation failed for mandatory field " + indexField.Name);
                            }
                            else
                                Logger.TraceException(exception);

                        }
                    }
                    else if (indexField.Required)
                        throw new ICException(ErrorCode.InternalError, "Internal error", "Missing mapping for mandatory field " + indexField.Name);
                }
            }
        }


        /// <summary>
        /// Fills the check header from Checks-prefixed mappings evaluated against the full field
        /// set. The bank account and payee are required; memo and date are optional. No reference
        /// number is set, because the table has no entry for it.
        /// </summary>
        private static void SetChecksHeaderFields(RuleBase rule, Evaluator evaluator, Dictionary<string, string> fields,
            ICheckAdd checksAddRq)
        {
            // The line prefixes have no trailing dot, matching the card headers, so any label
            // starting with ChecksExpenseLine or ChecksItemLine stays out of the header search.
            var ruleFieldsToBeEvaluated = rule.Fields.FindAll(f => !f.Label.StartsWith("ChecksExpenseLine") && !f.Label.StartsWith("ChecksItemLine"));

            foreach (var indexField in ChecksHeaderFields)
            {
                var field = ruleFieldsToBeEvaluated.FirstOrDefault(f => f.Label == indexField.Id);

                if (field != null)
                {
                    // do nothing if empty, field can be empty, ==> empty attribute is added
                    try
                    {
                        // Header expressions see every field, as in the other header setters.
                        string value = evaluator.Evaluate(field.Value, fields);

                        if (!string.IsNullOrEmpty(value))
                        {
                            switch (indexField.Id)
                            {
                                case "ChecksAccountRef.FullName":
                                    checksAddRq.AccountRef.FullName.SetValue(value);
                                    break;

                                case "ChecksPayeeEntityRef.FullName":
                                    checksAddRq.PayeeEntityRef.FullName.SetValue(value);
                                    break;

                                case "ChecksMemo":
                                    checksAddRq.Memo.SetValue(value);
                                    break;

                                case "ChecksTxnDate":
                                    // The check date goes through Tools.CreateDateTime; a
                                    // conversion exception is traced because the date is optional.
                                    checksAddRq.TxnDate.SetValue(Tools.CreateDateTime(value));
                                    break;
                            }

                        }
                        else if (indexField.Required)
                            throw new ICException(ErrorCode.InternalError, "Internal error", "Missing value for mandatory field " + indexField.Name);
                    }
                    catch (Exception exception)
                    {
                        if (indexField.Required)
                        {
                            throw new ICException(ErrorCode.InternalError, "Internal error", "Evaluation failed for mandatory field " + indexField.Name);
                        }
                        else
                            Logger.TraceException(exception);

                    }
                }
                else if (indexField.Required)
                    throw new ICException(ErrorCode.InternalError, "Internal error", "Missing mapping for mandatory field " + indexField.Name);

            }
        }

        /// <summary>
        /// Appends one expense line to the check per line in the field data, filled from
        /// ChecksExpenseLine mappings. Lines are taken in sorted order, with the single-line
        /// fallback. The account name and the ListID entry are both required on every line.
        /// </summary>
        private static void SetChecksExpenseLineFields(RuleBase rule, Evaluator evaluator, Dictionary<string, string> fields,
            ICheckAdd checksAddRq)
        {
            // Selects every label beginning with ChecksExpenseLine, including the ListID label
            // with its own spelling.
            var ruleFieldsToBeEvaluated = rule.Fields.FindAll(f => f.Label.StartsWith("ChecksExpenseLine"));

            var lineItems = new SortedDictionary<int, Dictionary<string, string>>(Parser.GetLineItems(fields));

            if (lineItems.Keys.Count <= 0)
            {
                if (fields.Count > 0)
                {
                    lineItems = new SortedDictionary<int, Dictionary<string, string>>(){{ 0, fields }};
                }
            }

            if (lineItems.Keys.Count <= 0) return;
            foreach (var lineNumber in lineItems.Keys)
            {
                // Appended before evaluation. A required failure abandons the whole check request,
                // including this line.
                var expenseLineAdd = checksAddRq.ExpenseLineAddList.Append();

                foreach (var indexField in ChecksExpenseLineFields)
                {
                    var field = ruleFieldsToBeEvaluated.FirstOrDefault(f => f.Label == indexField.Id);

                    if (field != null)
                    {
                        // do nothing if empty, field can be empty, ==> empty attribute is added
                        try
                        {
                            string value = evaluator.Evaluate(field.Value, lineItems[lineNumber]);

                            if (!string.IsNullOrEmpty(value))
                            {
                                switch (indexField.Id)
                                {
                                    // This case matches the Id text from ChecksExpenseLineFields
                                    // exactly. The value still goes to the line's
                                    // AccountRef.ListID.
                                    case "ChecksExpenseLine.AChecksountRef.ListID":
                                        expenseLineAdd.AccountRef.ListID.SetValue(value);
                                        break;

                                    case "ChecksExpenseLine.AccountRef.FullName":
                                        expenseLineAdd.AccountRef.FullName.SetValue(value);
                                        break;

                                    case "ChecksExpenseLine.Amount":
                                        // Check amounts use the same number styles as the other
                                        // expense amounts.
                                        expenseLineAdd.Amount.SetValue(Tools.CreateDouble(value,
                                            NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                                            NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint |
                                            NumberStyles.AllowThousands | NumberStyles.AllowExponent));
                                        break;

                                    case "ChecksExpenseLine.Memo":
                                        expenseLineAdd.Memo.SetValue(value);
                                        break;

                                    case "ChecksExpenseLine.CustomerRef.FullName":
                                        expenseLineAdd.CustomerRef.FullName.SetValue(value);
                                        break;

                                    case "ChecksExpenseLine.ClassRef.FullName":
                                        expenseLineAdd.ClassRef.FullName.SetValue(value);
                                        break;
                                }

                            }
                            else if (indexField.Required)
                                throw new ICException(ErrorCode.InternalError, "Internal error", "Missing value for mandatory field " + indexField.Name);
                        }
                        catch (Exception exception)
                        {
                            if (indexField.Required)
                            {
                                throw new ICException(ErrorCode.InternalError, "Internal error", "Evaluation failed for mandatory field " + indexField.Name);
                            }
                            else
                                Logger.TraceException(exception);

                        }
                    }
                    else if (indexField.Required)
                        throw new ICException(ErrorCode.InternalError, "Internal error", "Missing mapping for mandatory field " + indexField.Name);
                }
            }
        }

        /// <summary>
        /// Appends one item line to the check per line in the field data, filled from
        /// ChecksItemLine mappings. The quantity is preset to zero and replaced only by a positive
        /// value, and the item full name is required on every line.
        /// </summary>
        private static void SetChecksItemLineFields(RuleBase rule, Evaluator evaluator, Dictionary<string, string> fields,
            ICheckAdd checksAddRq)
        {
            var ruleFieldsToBeEvaluated = rule.Fields.FindAll(f => f.Label.StartsWith("ChecksItemLine"));

            var lineItems = new SortedDictionary<int, Dictionary<string, string>>(Parser.GetLineItems(fields));

            if (lineItems.Keys.Count <= 0)
            {
                if (fields.Count > 0)
                {
                    lineItems = new SortedDictionary<int, Dictionary<string, string>>(){{ 0, fields }};
                }
            }

            if (lineItems.Keys.Count <= 0) return;
            foreach (var lineNumber in lineItems.Keys)
            {
                // The item-line side of the check's OR list is chosen for each new entry.
                var itemLineAdd = checksAddRq.ORItemLineAddList.Append().ItemLineAdd;

                // Zero quantity is preset here as in the other item setters.
                itemLineAdd.Quantity.SetValue(0);

                foreach (var indexField in ChecksItemLineFields)
                {
                    var field = ruleFieldsToBeEvaluated.FirstOrDefault(f => f.Label == indexField.Id);

                    if (field != null)
                    {
                        // do nothing if empty, field can be empty, ==> empty attribute is added
                        try
                        {
                            string value = evaluator.Evaluate(field.Value, lineItems[lineNumber]);

                            if (!string.IsNullOrEmpty(value))
                            {
                                switch (indexField.Id)
                                {
                                    case "ChecksItemLine.ItemRef.FullName":
                                        itemLineAdd.ItemRef.FullName.SetValue(value);
                                        break;

                                    case "ChecksItemLine.Desc":
                                        itemLineAdd.Desc.SetValue(value);
                                        break;

                                    case "ChecksItemLine.Quantity":
                                        var quantity = Tools.CreateDouble(value,
                                            NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                                            NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint |
                                            NumberStyles.AllowThousands | NumberStyles.AllowExponent);
                                        // A parsed quantity of 0 or less keeps the preset zero.
                                        if (quantity > 0)
                                            itemLineAdd.Quantity.SetValue(quantity);
                                        break;

                                    case "ChecksItemLine.UnitOfMeasure":
                                        itemLineAdd.UnitOfMeasure.SetValue(value);
                                        break;

                                    case "ChecksItemLine.Cost":
                                        itemLineAdd.Cost.SetValue(Tools.CreateDouble(value,
                                            NumberStyles.AllowLeadingWhite | NumberStyles.AllowTrailingWhite |
                                            NumberStyles.AllowLeadingSign | NumberStyles.AllowDecimalPoint |
                                            NumberStyles.AllowThousands | NumberStyles.AllowExponent));
                                        break;

                                    case "ChecksItemLine.CustomerRef.FullName":
                                        itemLineAdd.CustomerRef.FullName.SetValue(value);
                                        break;

                                    case "ChecksItemLine.ClassRef.FullName":
                                        itemLineAdd.ClassRef.FullName.SetValue(value);
                                        break;
                                }

                            }
                            else if (indexField.Required)
                                throw new ICException(ErrorCode.InternalError, "Internal error", "Missing value for mandatory field " + indexField.Name);
                        }
                        catch (Exception exception)
                        {
                            if (indexField.Required)
                            {
                                throw new ICException(ErrorCode.InternalError, "Internal error", "Evaluation failed for mandatory field " + indexField.Name);
                            }
                            else
                                Logger.TraceException(exception);

                        }
                    }
                    else if (indexField.Required)
                        throw new ICException(ErrorCode.InternalError, "Internal error", "Missing mapping for mandatory field " + indexField.Name);
                }
            }
        }

        /// <summary>
        /// Returns the choices for a named list. Most ids have fixed answers. "Terms" queries
        /// QuickBooks in its own session for payment term names. Unknown ids, "LinkToTxnIDList" and
        /// "RefNumber" give an empty list, and so does a failed Prepare.
        /// </summary>
        public override List<string> GetList(string id)
        {
            Logger.TraceVerbose("QuickBooks.Wrapper.GetList:: \"" + id + "\"");

            var values = new List<string>();

            // Prepare comes from the base class. When it reports false, no list is built and
            // nothing is sent to QuickBooks.
            if(!Prepare())
                return values;

            switch (id)
            {
                case "LinkToTxnIDList":
                    break;

                case "IncludeRetElementList":
                    // Fixed element names returned for IncludeRetElementList; they are not read
                    // from QuickBooks.
                    values = new List<string>() {"TxnID", "TimeCreated", "TimeModified",
                            "EditSequence", "TxnNumber", "VendorRef", "VendorAddress", "APAccountRef", 
                            "TxnDate", "DueDate", "AmountDue", "CurrencyRef", "ExchangeRate", 
                            "AmountDueInHomeCurrency", "TermsRef", "Memo", "IsTaxIncluded", 
                            "SalesTaxCodeRef", "IsPaid", "ExternalGUID", "LinkedTxn", "ExpenseLineRet", 
                            "OR", "OpenAmount", "DataExtRet"
                    };
                    break;

                case "BillableStatus":
                    // Fixed choices, returned without any QuickBooks call.
                    values = new List<string>() {"Billable", "NotBillable", "HasBeenBilled"};
                break;

                case "SerialLotNumberType":
                    values = new List<string>() {"LotNumber", "SerialNumber"};
                break;

                case "RefNumber":
                break;

                case "Terms":
                // Terms needs the session manager created by Connect. BeginSession sits outside
                // the try, so if it throws, EndSession is not called and the exception leaves this
                // method.
                values = new List<string>();

                // Lister toutes les CONDITIONS DE PAIEMENT
                _mySessionManager.BeginSession("", ENOpenMode.omDontCare);
                try
                {

                // Create the message set request object to hold our request
                var requestMsgSet = _mySessionManager.CreateMsgSetRequest("US", 13, 0);

                // A fresh message set holds only the terms query.
                var termsQuery = requestMsgSet.AppendTermsQueryRq();

                // Only Name is requested, because it is the one element read below.
                termsQuery.IncludeRetElementList.Add("Name");

                var responseMsgSet = _mySessionManager.DoRequests(requestMsgSet);

                var responseList = responseMsgSet.ResponseList;

                // Every response in the list is walked, although the set holds a single query.
                for (var responseWalker = 0; responseWalker < responseList.Count; responseWalker++)
                {
                    var response = responseList.GetAt(responseWalker);

                    // This is a direct cast. A response whose detail is not a terms list throws
                    // here, and the finally block still ends the session.
                    var termsQueryList = (IORTermsRetList) response.Detail;

                    for (var termsQueryWalker = 0; termsQueryWalker < termsQueryList.Count; termsQueryWalker++)
                    {
                        var terms = termsQueryList.GetAt(termsQueryWalker);

                        // Each entry is either a standard term or a date-driven term. Only
                        // standard terms add their names, so date-driven terms never appear in the
                        // list.
                        if (terms.StandardTermsRet != null)
                            values.Add(terms.StandardTermsRet.Name.GetValue());

                    }
                }

                }
                finally
                {
                    // The session is ended whether or not the query succeeds.
                    _mySessionManager.EndSession();
                }
                // The collected names are returned after the session has been ended in the finally
                // block.
                break;
            }

            return values;
        }
        
        /// <summary>
        /// Returns the header fields followed by the line fields for one object type. It uses the
        /// same ten names that GetObjectTypes offers and the builders accept. An empty id, an
        /// unknown id or a failed Prepare gives an empty list.
        /// </summary>
        public override List<IndexField> GetIndexFields(string id)
        {
            Logger.TraceVerbose("QuickBooks.Wrapper.GetIndexFields:: \"" + id + "\"");

            var indexFields = new List<IndexField>();

            if(!Prepare())
                return indexFields;


            // An empty or null id is answered with the empty list before the switch.
            if(string.IsNullOrEmpty(id))
                return indexFields;

            switch (id)
            {
                case "CC Items":
                    // AddRange copies references. The list is new on each call, but its IndexField
                    // objects are the shared static ones. A caller changing a field's properties
                    // changes them for every later call and for the Set*Fields methods that read
                    // the same tables.
                    indexFields.AddRange(CCHeaderFields);
                    indexFields.AddRange(CCItemLineFields);
                    break;

                case "CC Expenses":
                    indexFields.AddRange(CCHeaderFields);
                    indexFields.AddRange(CCExpenseLineFields);
                    break;

                case "CCC Items":
                    indexFields.AddRange(CCCHeaderFields);
                    indexFields.AddRange(CCCItemLineFields);
                    break;

                case "CCC Expenses":
                    indexFields.AddRange(CCCHeaderFields);
                    indexFields.AddRange(CCCExpenseLineFields);
                    break;

                case "Checks Items":
                    indexFields.AddRange(ChecksHeaderFields);
                    indexFields.AddRange(ChecksItemLineFields);
                    break;

                case "Checks Expenses":
                    indexFields.AddRange(ChecksHeaderFields);
                    indexFields.AddRange(ChecksExpenseLineFields);
                    break;

                case "Credit Items":
                    indexFields.AddRange(CreditHeaderFields);
                    indexFields.AddRange(CreditItemLineFields);
                    break;

                case "Credit Expenses":
                    indexFields.AddRange(CreditHeaderFields);
                    indexFields.AddRange(CreditExpenseLineFields);
                    break;

                // The bill forms take the unprefixed header table; their ids carry no prefix,
                // unlike the other eight.
                case "Items":
                    indexFields.AddRange(HeaderFields);
                    indexFields.AddRange(ItemLineFields);
                    break;

                case "Expenses":
                    indexFields.AddRange(HeaderFields);
                    indexFields.AddRange(ExpenseLineFields);
                    break;
            }

            return indexFields;
        }

        /// <summary>
        /// Lists the ten object types this wrapper can create. Each Id is the exact ObjectType
        /// string that CreateObject dispatches on and GetIndexFields accepts; Name is the display
        /// text. A failed Prepare gives an empty list.
        /// </summary>
        public override List<ObjectType> GetObjectTypes(string id)
        {
            Logger.TraceVerbose("QuickBooks.Wrapper.GetObjectTypes:: \"" + id + "\"");
            var objectTypes = new List<ObjectType>();

            if(!Prepare())
                return objectTypes;

            // The order here is presentation order only. Dispatch in CreateObject depends on the
            // Id prefixes, not on this order.
            objectTypes.Add(new ObjectType { Id = "Items", Name = "Bill Items" });
            objectTypes.Add(new ObjectType { Id = "Expenses", Name = "Bill Expenses" });
            objectTypes.Add(new ObjectType { Id = "Credit Items", Name = "Credit Items" });
            objectTypes.Add(new ObjectType { Id = "Credit Expenses", Name = "Credit Expenses" });
            objectTypes.Add(new ObjectType { Id = "CC Items", Name = "Credit Card Charges Items" });
            objectTypes.Add(new ObjectType { Id = "CC Expenses", Name = "Credit Card Charges Expenses" });
            objectTypes.Add(new ObjectType { Id = "CCC Items", Name = "Credit Card Credit Items" });
			objectTypes.Add(new ObjectType { Id = "CCC Expenses", Name = "Credit Card Credit Expense" });
			objectTypes.Add(new ObjectType { Id = "Checks Items", Name = "Checks Items" });
			objectTypes.Add(new ObjectType { Id = "Checks Expenses", Name = "Checks Expenses" });
			return objectTypes;
        }
    }
}
