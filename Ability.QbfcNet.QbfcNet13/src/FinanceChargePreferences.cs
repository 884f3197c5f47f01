using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
	/// <summary />
	//  <remarks>
	//  Finance Charge Preferences
	//  </remarks>
	public class FinanceChargePreferences : IFinanceChargePreferences {
		#region Constructors

		/// <summary>
		/// With init false every field stays null; only FromXml uses that form and assigns just the
		/// fields whose elements it finds, so ToXml on such an object calls IsSet on null fields
		/// that were absent from the XML.
		/// </summary>
		internal FinanceChargePreferences(bool init) {
			if (!init) return;

			// Each value starts as an unset wrapper, so ToXml writes nothing for it until a caller
			// sets it.
			_annualInterestRate = new QBPercentType(true);
			_minFinanceCharge = new QBAmountType(true);
			_gracePeriod = new QBIntType(true);
			_financeChargeAccountRef = new QBBaseRef(true);
			_isAssessingForOverdueCharges = new QBBoolType(true);
			_calculateChargesFrom = new QBENCalculateChargesFromType(true);
			_isMarkedToBePrinted = new QBBoolType(true);
		}

		#endregion // Constructors

		#region Property Data

		private QBPercentType _annualInterestRate;
		private QBAmountType _minFinanceCharge;
		private QBIntType _gracePeriod;
		private QBBaseRef _financeChargeAccountRef;
		private QBBoolType _isAssessingForOverdueCharges;
		private QBENCalculateChargesFromType _calculateChargesFrom;
		private QBBoolType _isMarkedToBePrinted;

		#endregion // Property Data

		#region Property Accessors

		ObjectType _type = new ObjectType(typeof(FinanceChargePreferences));
		public IObjectType Type { get { return _type; } }

		/// <summary />
		//  <remarks>
		//  This is the annual interest rate, specified as a percent. For example, a Finance Charge of 5.5% should appear as 5.5.
		//  </remarks>
		[System.Xml.Serialization.XmlElement("AnnualInterestRate")]
		public IQBPercentType AnnualInterestRate {
			get { return _annualInterestRate; }
		}

		/// <summary />
		//  <remarks>
		//  This is the minimum finance charge that can be assessed.
		//  </remarks>
		[System.Xml.Serialization.XmlElement("MinFinanceCharge")]
		public IQBAmountType MinFinanceCharge {
			get { return _minFinanceCharge; }
		}

		/// <summary />
		//  <remarks>
		//  This is the length of the grace period, in days, before finance charges are assessed.
		//  </remarks>
		[System.Xml.Serialization.XmlElement("GracePeriod")]
		public IQBIntType GracePeriod {
			get { return _gracePeriod; }
		}

		/// <summary />
		//  <remarks>
		//  These are the ListID and the full name of the income account to which finance charges are credited.
		//  </remarks>
		[System.Xml.Serialization.XmlElement("FinanceChargeAccountRef")]
		public IQBBaseRef FinanceChargeAccountRef {
			get { return _financeChargeAccountRef; }
		}

		/// <summary />
		//  <remarks>
		//  This is the indicator of whether to assess overdue amounts.
		//  </remarks>
		[System.Xml.Serialization.XmlElement("IsAssessingForOverdueCharges")]
		public IQBBoolType IsAssessingForOverdueCharges {
			get { return _isAssessingForOverdueCharges; }
		}

		/// <summary />
		//  <remarks>
		//  This is the date from which the finance charges are calculated. The value can be either &quot;InvoiceDueDate&quot; or &quot;InvoiceOrBilledDate&quot;.
		//  </remarks>
		[System.Xml.Serialization.XmlElement("CalculateChargesFrom")]
		public IQBENCalculateChargesFromType CalculateChargesFrom {
			get { return _calculateChargesFrom; }
		}

		/// <summary />
		//  <remarks>
		//  If true, the option to print finance charge invoices is selected. If false, the option to print is not selected.
		//  </remarks>
		[System.Xml.Serialization.XmlElement("IsMarkedToBePrinted")]
		public IQBBoolType IsMarkedToBePrinted {
			get { return _isMarkedToBePrinted; }
		}

		#endregion // Property Accessors

		#region Methods

		/// <summary>
		/// Elements are appended in a fixed order matching the field order; reordering these blocks
		/// changes the element order in the request.
		/// </summary>
		internal void ToXml(XmlNode parent) {
			if (_annualInterestRate != null && _annualInterestRate.IsSet()) {
				XmlElement ele = parent.OwnerDocument.CreateElement("AnnualInterestRate");
				string val = _annualInterestRate.ToXmlString();
				// A set value whose string form is null still produces an empty element rather
				// than being skipped.
				if (val!=null) ele.InnerText = val;
				parent.AppendChild(ele);
			}
			if (_minFinanceCharge != null && _minFinanceCharge.IsSet()) {
				XmlElement ele = parent.OwnerDocument.CreateElement("MinFinanceCharge");
				string val = _minFinanceCharge.ToXmlString();
				if (val!=null) ele.InnerText = val;
				parent.AppendChild(ele);
			}
			if (_gracePeriod != null && _gracePeriod.IsSet()) {
				XmlElement ele = parent.OwnerDocument.CreateElement("GracePeriod");
				string val = _gracePeriod.ToXmlString();
				if (val!=null) ele.InnerText = val;
				parent.AppendChild(ele);
			}
            // The reference is written only when its own ToXml adds children, so an empty
            // reference leaves no empty element behind.
            QBBaseRef _tmp_financeChargeAccountRef = _financeChargeAccountRef;
            if (_tmp_financeChargeAccountRef != null) {
				XmlElement ele = parent.OwnerDocument.CreateElement("FinanceChargeAccountRef");
				_tmp_financeChargeAccountRef.ToXml(ele);
				if (ele.HasChildNodes) parent.AppendChild(ele);
			}
			if (_isAssessingForOverdueCharges != null && _isAssessingForOverdueCharges.IsSet()) {
				XmlElement ele = parent.OwnerDocument.CreateElement("IsAssessingForOverdueCharges");
				string val = _isAssessingForOverdueCharges.ToXmlString();
				if (val!=null) ele.InnerText = val;
				parent.AppendChild(ele);
			}
			if (_calculateChargesFrom != null && _calculateChargesFrom.IsSet()) {
				XmlElement ele = parent.OwnerDocument.CreateElement("CalculateChargesFrom");
				string val = _calculateChargesFrom.ToXmlString();
				if (val!=null) ele.InnerText = val;
				parent.AppendChild(ele);
			}
			if (_isMarkedToBePrinted != null && _isMarkedToBePrinted.IsSet()) {
				XmlElement ele = parent.OwnerDocument.CreateElement("IsMarkedToBePrinted");
				string val = _isMarkedToBePrinted.ToXmlString();
				if (val!=null) ele.InnerText = val;
				parent.AppendChild(ele);
			}
		}

		/// <summary>
		/// Elements are looked up by name, not position, so their order in the reply does not
		/// matter; only the first element of each name is read.
		/// </summary>
		internal static FinanceChargePreferences FromXml(XmlNode node) {
			FinanceChargePreferences obj = new FinanceChargePreferences(false);
			XmlNode ele = node["AnnualInterestRate"];
			if (ele != null) {
				obj._annualInterestRate = new QBPercentType(false);
				obj._annualInterestRate.SetAsString(ele.InnerText);
			}
			ele = node["MinFinanceCharge"];
			if (ele != null) {
				obj._minFinanceCharge = new QBAmountType(false);
				obj._minFinanceCharge.SetAsString(ele.InnerText);
			}
			ele = node["GracePeriod"];
			if (ele != null) {
				obj._gracePeriod = new QBIntType(false);
				obj._gracePeriod.SetAsString(ele.InnerText);
			}
			ele = node["FinanceChargeAccountRef"];
			// An absent reference stays null here, which ToXml tolerates through its null check.
			if (ele != null) obj._financeChargeAccountRef = QBBaseRef.FromXml(ele);
			ele = node["IsAssessingForOverdueCharges"];
			if (ele != null) {
				obj._isAssessingForOverdueCharges = new QBBoolType(false);
				obj._isAssessingForOverdueCharges.SetAsString(ele.InnerText);
			}
			ele = node["CalculateChargesFrom"];
			if (ele != null) {
				obj._calculateChargesFrom = new QBENCalculateChargesFromType(false);
				obj._calculateChargesFrom.SetAsString(ele.InnerText);
			}
			ele = node["IsMarkedToBePrinted"];
			if (ele != null) {
				obj._isMarkedToBePrinted = new QBBoolType(false);
				obj._isMarkedToBePrinted.SetAsString(ele.InnerText);
			}
			return obj;
		}

		#endregion // Methods
	}
}
