/*
 * Defines classes that each hold several alternative ways to express one query criterion or line,
 * and map them to and from System.Xml nodes. Each class keeps one field per alternative plus
 * _orType, which records the alternative that FromXml read. The internal constructor with init
 * true creates every alternative up front. FromXml starts from init false, so only alternatives
 * found in the XML become non-null. ToXml writes every non-null alternative into a parent node:
 * lists become repeated sibling elements, and nested objects are written either straight into the
 * parent or inside a wrapper element that is kept only if it receives children. The query classes
 * that have a filter always parse it, and they mark it as the chosen alternative only when no list
 * was read.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Selects bills by transaction IDs, by reference numbers matched normally or case-sensitively,
	/// or by a BillFilter.
	/// </summary>
	public class ORBillQuery : IORBillQuery, IQBBase
	{
		private BSTRList _txnIDList;
		private BSTRList _refNumberList;
		private BSTRList _refNumberCaseSensitiveList;
		private BillFilter _billFilter;
		private ENORBillQuery _orType;
		/// <summary>
		/// Built once per instance and returned unchanged by Type.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(ORBillQuery));
		
		/// <summary>
		/// With init true every alternative exists, so ToXml considers all of them; with init false
		/// all stay null for FromXml to fill. _orType is never set here, so it keeps the enum's
		/// default value until FromXml assigns it.
		/// </summary>
		internal ORBillQuery(Boolean init)
		{
			if (!init)
				return;
			_txnIDList = new BSTRList(true);
			_refNumberList = new BSTRList(true);
			_refNumberCaseSensitiveList = new BSTRList(true);
			_billFilter = new BillFilter(true);
		}

		#region IORBillQuery Members
		public IObjectType Type
		{
			get {return _type;}
		}
		
		[System.Xml.Serialization.XmlElement("TxnID")]
		public IBSTRList TxnIDList
		{
			get { return _txnIDList; }
		}

		[System.Xml.Serialization.XmlElement("RefNumber")]
		public IBSTRList RefNumberList
		{
			get { return _refNumberList; }
		}

		[System.Xml.Serialization.XmlElement("RefNumberCaseSensitive")]
		public IBSTRList RefNumberCaseSensitiveList
		{
			get { return _refNumberCaseSensitiveList; }
		}

		[System.Xml.Serialization.XmlElement("BillFilter")]
		public IBillFilter BillFilter
		{
			get { return _billFilter; }
		}
		#endregion

		#region IORBillQuery.ortype Member
		/// <summary>
		/// Assigned only in FromXml; on an instance built in code it stays at the enum default,
		/// whichever list or filter the caller fills.
		/// </summary>
		public virtual ENORBillQuery ortype { get {return _orType;} }
		#endregion

		/// <summary>
		/// Writes every non-null alternative, not only the one ortype names, in the fixed order
		/// TxnID, RefNumber, RefNumberCaseSensitive, filter. Each list entry becomes its own
		/// sibling element directly under parent, and an empty list writes nothing.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			BSTRList inst0;
			BSTRList inst1;
			BSTRList inst2;
			BillFilter inst3;
			if ((inst0 = _txnIDList) != null)
			{
				foreach (string str in inst0)
				{
					// The element is attached before its text is added, which gives the same
					// result as the reverse order; the list ["A","B"] yields two TxnID elements
					// with texts A and B.
					System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("TxnID");
					parent.AppendChild(elem);
					elem.AppendChild(parent.OwnerDocument.CreateTextNode(str.ToString()));
				}
			}
			if ((inst1 = _refNumberList) != null)
			{
				foreach (string str in inst1)
				{
					System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("RefNumber");
					parent.AppendChild(elem);
					elem.AppendChild(parent.OwnerDocument.CreateTextNode(str.ToString()));
				}
			}
			if ((inst2 = _refNumberCaseSensitiveList) != null)
			{
				foreach (string str in inst2)
				{
					System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("RefNumberCaseSensitive");
					parent.AppendChild(elem);
					elem.AppendChild(parent.OwnerDocument.CreateTextNode(str.ToString()));
				}
			}
			if ((inst3 = _billFilter) != null)
			{
				// The filter writes into parent itself rather than into a wrapper made here,
				// matching FromXml, which hands BillFilter.FromXml the same node.
				inst3.ToXml(parent);
			}
		}
		
		/// <summary>
		/// node is the element that holds the alternatives as its children.
		/// </summary>
		internal static ORBillQuery FromXml(System.Xml.XmlNode node)
		{
			ORBillQuery result = new ORBillQuery(false);
			// A relative name selects only the direct child elements with that name.
			System.Xml.XmlNodeList nodes = node.SelectNodes("TxnID");
			System.Xml.XmlNodeList inst0 = nodes;
			// Because of the Count check, the field stays null when no element exists, and that
			// null later decides the filter fallback.
			if (inst0 != null && inst0.Count > 0)
			{
				result._txnIDList = new BSTRList(false);
				foreach (System.Xml.XmlNode child in nodes)
				{
					result._txnIDList.Add(child.InnerText);
				}
				// Each later branch overwrites _orType, so when several lists appear the last one
				// checked wins: with TxnID and RefNumber both present the result is
				// orbqRefNumberList.
				result._orType = ENORBillQuery.orbqTxnIDList;
			}
			System.Xml.XmlNodeList inst1 = node.SelectNodes("RefNumber");
			if (inst1 != null && inst1.Count > 0)
			{
				result._refNumberList = new BSTRList(false);
				foreach (System.Xml.XmlNode child in inst1)
				{
					result._refNumberList.Add(child.InnerText);
				}
				result._orType = ENORBillQuery.orbqRefNumberList;
			}
			System.Xml.XmlNodeList inst2 = node.SelectNodes("RefNumberCaseSensitive");
			if (inst2 != null && inst2.Count > 0)
			{
				result._refNumberCaseSensitiveList = new BSTRList(false);
				foreach (System.Xml.XmlNode child in inst2)
				{
					result._refNumberCaseSensitiveList.Add(child.InnerText);
				}
				result._orType = ENORBillQuery.orbqRefNumberCaseSensitiveList;
			}
			// This runs whether or not any filter elements exist; _orType is orbqBillFilter only
			// when no list was read above.
			result._billFilter = Ability.QbfcNet.QbfcNet13.BillFilter.FromXml(node);
			// Must run after all three list checks, because it relies on every list field holding
			// its final value.
			if (result._txnIDList == null && result._refNumberList == null && result._refNumberCaseSensitiveList == null)
				result._orType = ENORBillQuery.orbqBillFilter;
			return result;
		}
	}
}
namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Selects build assemblies by transaction IDs, by reference numbers, or by a
	/// BuildAssemblyFilter, with the same structure and precedence as the bill query.
	/// </summary>
	public class ORBuildAssemblyQuery : IORBuildAssemblyQuery, IQBBase
	{
		private BSTRList _txnIDList;
		private BSTRList _refNumberList;
		private BSTRList _refNumberCaseSensitiveList;
		private BuildAssemblyFilter _buildAssemblyFilter;
		private ENORBuildAssemblyQuery _orType;
		private ObjectType _type = new ObjectType(typeof(ORBuildAssemblyQuery));
		
		/// <summary>
		/// With init false nothing is created, so any alternative absent from the XML remains null.
		/// </summary>
		internal ORBuildAssemblyQuery(Boolean init)
		{
			if (!init)
				return;
			_txnIDList = new BSTRList(true);
			_refNumberList = new BSTRList(true);
			_refNumberCaseSensitiveList = new BSTRList(true);
			_buildAssemblyFilter = new BuildAssemblyFilter(true);
		}

		#region IORBuildAssemblyQuery Members
		public IObjectType Type
		{
			get {return _type;}
		}
		
		[System.Xml.Serialization.XmlElement("TxnID")]
		public IBSTRList TxnIDList
		{
			get { return _txnIDList; }
		}

		[System.Xml.Serialization.XmlElement("RefNumber")]
		public IBSTRList RefNumberList
		{
			get { return _refNumberList; }
		}

		[System.Xml.Serialization.XmlElement("RefNumberCaseSensitive")]
		public IBSTRList RefNumberCaseSensitiveList
		{
			get { return _refNumberCaseSensitiveList; }
		}

		[System.Xml.Serialization.XmlElement("BuildAssemblyFilter")]
		public IBuildAssemblyFilter BuildAssemblyFilter
		{
			get { return _buildAssemblyFilter; }
		}
		#endregion

		#region IORBuildAssemblyQuery.ortype Member
		public virtual ENORBuildAssemblyQuery ortype { get {return _orType;} }
		#endregion

		/// <summary>
		/// Emits each non-null alternative in the order TxnID, RefNumber, RefNumberCaseSensitive,
		/// filter; every list entry becomes a separate sibling element.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			BSTRList inst0;
			BSTRList inst1;
			BSTRList inst2;
			BuildAssemblyFilter inst3;
			if ((inst0 = _txnIDList) != null)
			{
				foreach (string str in inst0)
				{
					System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("TxnID");
					parent.AppendChild(elem);
					elem.AppendChild(parent.OwnerDocument.CreateTextNode(str.ToString()));
				}
			}
			if ((inst1 = _refNumberList) != null)
			{
				foreach (string str in inst1)
				{
					System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("RefNumber");
					parent.AppendChild(elem);
					elem.AppendChild(parent.OwnerDocument.CreateTextNode(str.ToString()));
				}
			}
			if ((inst2 = _refNumberCaseSensitiveList) != null)
			{
				foreach (string str in inst2)
				{
					System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("RefNumberCaseSensitive");
					parent.AppendChild(elem);
					elem.AppendChild(parent.OwnerDocument.CreateTextNode(str.ToString()));
				}
			}
			if ((inst3 = _buildAssemblyFilter) != null)
			{
				// Written straight into parent with no wrapper, the mirror image of FromXml
				// reading the filter from the same node.
				inst3.ToXml(parent);
			}
		}
		
		internal static ORBuildAssemblyQuery FromXml(System.Xml.XmlNode node)
		{
			ORBuildAssemblyQuery result = new ORBuildAssemblyQuery(false);
			System.Xml.XmlNodeList nodes = node.SelectNodes("TxnID");
			System.Xml.XmlNodeList inst0 = nodes;
			if (inst0 != null && inst0.Count > 0)
			{
				result._txnIDList = new BSTRList(false);
				foreach (System.Xml.XmlNode child in nodes)
				{
					result._txnIDList.Add(child.InnerText);
				}
				// Later matching lists overwrite this; with RefNumberCaseSensitive also present,
				// the result is orbaqRefNumberCaseSensitiveList.
				result._orType = ENORBuildAssemblyQuery.orbaqTxnIDList;
			}
			System.Xml.XmlNodeList inst1 = node.SelectNodes("RefNumber");
			if (inst1 != null && inst1.Count > 0)
			{
				result._refNumberList = new BSTRList(false);
				foreach (System.Xml.XmlNode child in inst1)
				{
					result._refNumberList.Add(child.InnerText);
				}
				result._orType = ENORBuildAssemblyQuery.orbaqRefNumberList;
			}
			System.Xml.XmlNodeList inst2 = node.SelectNodes("RefNumberCaseSensitive");
			if (inst2 != null && inst2.Count > 0)
			{
				result._refNumberCaseSensitiveList = new BSTRList(false);
				foreach (System.Xml.XmlNode child in inst2)
				{
					result._refNumberCaseSensitiveList.Add(child.InnerText);
				}
				result._orType = ENORBuildAssemblyQuery.orbaqRefNumberCaseSensitiveList;
			}
			// This step is unconditional; ortype is orbaqBuildAssemblyFilter only when no list was
			// read.
			result._buildAssemblyFilter = Ability.QbfcNet.QbfcNet13.BuildAssemblyFilter.FromXml(node);
			// Absence is signalled by null rather than by an empty list, because the reads above
			// create a list only when Count is above zero.
			if (result._txnIDList == null && result._refNumberList == null && result._refNumberCaseSensitiveList == null)
				result._orType = ENORBuildAssemblyQuery.orbaqBuildAssemblyFilter;
			return result;
		}
	}
}
namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Selects charge transactions by transaction IDs, by reference numbers, or by a ChargeFilter,
	/// and ortype records which one FromXml found.
	/// </summary>
	public class ORChargeTxnQuery : IORChargeTxnQuery, IQBBase
	{
		private BSTRList _txnIDList;
		private BSTRList _refNumberList;
		private BSTRList _refNumberCaseSensitiveList;
		private ChargeFilter _chargeFilter;
		private ENORChargeTxnQuery _orType;
		private ObjectType _type = new ObjectType(typeof(ORChargeTxnQuery));
		
		/// <summary>
		/// init true prepares all four alternatives for callers that fill them in code; init false
		/// leaves them null for parsing.
		/// </summary>
		internal ORChargeTxnQuery(Boolean init)
		{
			if (!init)
				return;
			_txnIDList = new BSTRList(true);
			_refNumberList = new BSTRList(true);
			_refNumberCaseSensitiveList = new BSTRList(true);
			_chargeFilter = new ChargeFilter(true);
		}

		#region IORChargeTxnQuery Members
		public IObjectType Type
		{
			get {return _type;}
		}
		
		[System.Xml.Serialization.XmlElement("TxnID")]
		public IBSTRList TxnIDList
		{
			get { return _txnIDList; }
		}

		[System.Xml.Serialization.XmlElement("RefNumber")]
		public IBSTRList RefNumberList
		{
			get { return _refNumberList; }
		}

		[System.Xml.Serialization.XmlElement("RefNumberCaseSensitive")]
		public IBSTRList RefNumberCaseSensitiveList
		{
			get { return _refNumberCaseSensitiveList; }
		}

		[System.Xml.Serialization.XmlElement("ChargeFilter")]
		public IChargeFilter ChargeFilter
		{
			get { return _chargeFilter; }
		}
		#endregion

		#region IORChargeTxnQuery.ortype Member
		public virtual ENORChargeTxnQuery ortype { get {return _orType;} }
		#endregion

		/// <summary>
		/// Writes all non-null alternatives in a fixed order, whatever ortype says; an instance
		/// built with init true and left empty still reaches the filter's own ToXml.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			BSTRList inst0;
			BSTRList inst1;
			BSTRList inst2;
			ChargeFilter inst3;
			if ((inst0 = _txnIDList) != null)
			{
				foreach (string str in inst0)
				{
					System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("TxnID");
					parent.AppendChild(elem);
					elem.AppendChild(parent.OwnerDocument.CreateTextNode(str.ToString()));
				}
			}
			if ((inst1 = _refNumberList) != null)
			{
				foreach (string str in inst1)
				{
					System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("RefNumber");
					parent.AppendChild(elem);
					elem.AppendChild(parent.OwnerDocument.CreateTextNode(str.ToString()));
				}
			}
			if ((inst2 = _refNumberCaseSensitiveList) != null)
			{
				foreach (string str in inst2)
				{
					System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("RefNumberCaseSensitive");
					parent.AppendChild(elem);
					elem.AppendChild(parent.OwnerDocument.CreateTextNode(str.ToString()));
				}
			}
			if ((inst3 = _chargeFilter) != null)
			{
				inst3.ToXml(parent);
			}
		}
		
		/// <summary>
		/// Reads the three lists from direct children of node and then always parses the
		/// ChargeFilter from node itself.
		/// </summary>
		internal static ORChargeTxnQuery FromXml(System.Xml.XmlNode node)
		{
			ORChargeTxnQuery result = new ORChargeTxnQuery(false);
			System.Xml.XmlNodeList nodes = node.SelectNodes("TxnID");
			System.Xml.XmlNodeList inst0 = nodes;
			if (inst0 != null && inst0.Count > 0)
			{
				result._txnIDList = new BSTRList(false);
				foreach (System.Xml.XmlNode child in nodes)
				{
					result._txnIDList.Add(child.InnerText);
				}
				// If RefNumber elements follow, orctqRefNumberList replaces this value.
				result._orType = ENORChargeTxnQuery.orctqTxnIDList;
			}
			System.Xml.XmlNodeList inst1 = node.SelectNodes("RefNumber");
			if (inst1 != null && inst1.Count > 0)
			{
				result._refNumberList = new BSTRList(false);
				foreach (System.Xml.XmlNode child in inst1)
				{
					result._refNumberList.Add(child.InnerText);
				}
				result._orType = ENORChargeTxnQuery.orctqRefNumberList;
			}
			System.Xml.XmlNodeList inst2 = node.SelectNodes("RefNumberCaseSensitive");
			if (inst2 != null && inst2.Count > 0)
			{
				result._refNumberCaseSensitiveList = new BSTRList(false);
				foreach (System.Xml.XmlNode child in inst2)
				{
					result._refNumberCaseSensitiveList.Add(child.InnerText);
				}
				result._orType = ENORChargeTxnQuery.orctqRefNumberCaseSensitiveList;
			}
			// The filter is always parsed; _orType names it only when no list was read.
			result._chargeFilter = Ability.QbfcNet.QbfcNet13.ChargeFilter.FromXml(node);
			// For example, a node with only filter content and no TxnID, RefNumber or
			// RefNumberCaseSensitive children ends as orctqChargeFilter.
			if (result._txnIDList == null && result._refNumberList == null && result._refNumberCaseSensitiveList == null)
				result._orType = ENORChargeTxnQuery.orctqChargeFilter;
			return result;
		}
	}
}
namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Either a to-be-printed flag or a reference number.
	/// </summary>
	public class ORCheckPrint : IORCheckPrint, IQBBase
	{
		private QBBoolType _isToBePrinted;
		private QBStringType _refNumber;
		private ENORCheckPrint _orType;
		private ObjectType _type = new ObjectType(typeof(ORCheckPrint));
		
		/// <summary>
		/// With init true both values exist but start unset, which is why ToXml checks IsSet before
		/// writing.
		/// </summary>
		internal ORCheckPrint(Boolean init)
		{
			if (!init)
				return;
			_isToBePrinted = new QBBoolType(true);
			_refNumber = new QBStringType(true);
		}

		#region IORCheckPrint Members
		public IObjectType Type
		{
			get {return _type;}
		}
		
		[System.Xml.Serialization.XmlElement("IsToBePrinted")]
		public IQBBoolType IsToBePrinted
		{
			get { return _isToBePrinted; }
		}

		[System.Xml.Serialization.XmlElement("RefNumber")]
		public IQBStringType RefNumber
		{
			get { return _refNumber; }
		}
		#endregion

		#region IORCheckPrint.ortype Member
		public virtual ENORCheckPrint ortype { get {return _orType;} }
		#endregion

		/// <summary>
		/// Only set values are written, so an instance made with init true and left untouched
		/// produces no elements. A field left null by FromXml is skipped.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			if (_isToBePrinted != null && _isToBePrinted.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("IsToBePrinted");
				// If ToXmlString returns null, the element is still appended, but with no text.
				string str = _isToBePrinted.ToXmlString();
				if (str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
			if (_refNumber != null && _refNumber.IsSet())
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("RefNumber");
				string str = _refNumber.ToXmlString();
				if (str != null)
				{
					elem.InnerText = str;
				}
				parent.AppendChild(elem);
			}
		}
		
		/// <summary>
		/// The indexer returns the first direct child element with that name, or null, so any later
		/// duplicates are ignored.
		/// </summary>
		internal static ORCheckPrint FromXml(System.Xml.XmlNode node)
		{
			ORCheckPrint result = new ORCheckPrint(false);
			System.Xml.XmlNode nodeIsToBePrinted = node["IsToBePrinted"];
			if (nodeIsToBePrinted != null)
			{
				result._isToBePrinted = new QBBoolType(false);
				// The raw inner text goes through SetAsString; the field is created only when the
				// element exists.
				result._isToBePrinted.SetAsString(nodeIsToBePrinted.InnerText);
				result._orType = ENORCheckPrint.orcpIsToBePrinted;
			}
			System.Xml.XmlNode nodeRefNumber = node["RefNumber"];
			if (nodeRefNumber != null)
			{
				result._refNumber = new QBStringType(false);
				result._refNumber.SetAsString(nodeRefNumber.InnerText);
				// When both elements appear, RefNumber is read last, so ortype becomes
				// orcpRefNumber even though both fields are filled. With neither present, both
				// stay null and ToXml writes nothing.
				result._orType = ENORCheckPrint.orcpRefNumber;
			}
			return result;
		}
	}
}
namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// A credit memo line that is either a single line or a line group.
	/// </summary>
	public class ORCreditMemoLineAdd : IORCreditMemoLineAdd, IQBBase
	{
		private CreditMemoLineAdd _creditMemoLineAdd;
		private CreditMemoLineGroupAdd _creditMemoLineGroupAdd;
		private ENORCreditMemoLineAdd _orType;
		private ObjectType _type = new ObjectType(typeof(ORCreditMemoLineAdd));
		
		/// <summary>
		/// init false leaves both alternatives null so that FromXml creates only the one matching
		/// the node's name.
		/// </summary>
		internal ORCreditMemoLineAdd(Boolean init)
		{
			if (!init)
				return;
			_creditMemoLineAdd = new CreditMemoLineAdd(true);
			_creditMemoLineGroupAdd = new CreditMemoLineGroupAdd(true);
		}

		#region IORCreditMemoLineAdd Members
		public IObjectType Type
		{
			get {return _type;}
		}
		
		[System.Xml.Serialization.XmlElement("CreditMemoLineAdd")]
		public ICreditMemoLineAdd CreditMemoLineAdd
		{
			get { return _creditMemoLineAdd; }
		}

		[System.Xml.Serialization.XmlElement("CreditMemoLineGroupAdd")]
		public ICreditMemoLineGroupAdd CreditMemoLineGroupAdd
		{
			get { return _creditMemoLineGroupAdd; }
		}
		#endregion

		#region IORCreditMemoLineAdd.ortype Member
		public virtual ENORCreditMemoLineAdd ortype { get {return _orType;} }
		#endregion

		/// <summary>
		/// Each alternative is written inside its own wrapper element, and the wrapper is appended
		/// only if the alternative added at least one child, so no empty wrapper is left behind.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			CreditMemoLineAdd inst0;
			CreditMemoLineGroupAdd inst1;
			if ((inst0 = _creditMemoLineAdd) != null)
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("CreditMemoLineAdd");
				inst0.ToXml(elem);
				if (elem.HasChildNodes)
					parent.AppendChild(elem);
			}
			if ((inst1 = _creditMemoLineGroupAdd) != null)
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("CreditMemoLineGroupAdd");
				inst1.ToXml(elem);
				if (elem.HasChildNodes)
					parent.AppendChild(elem);
			}
		}
		
		/// <summary>
		/// Unlike the query types, node is the alternative's own element, not its parent, and its
		/// Name picks the branch. A single name can match at most one branch; any other name leaves
		/// both fields null and ortype at the enum default.
		/// </summary>
		internal static ORCreditMemoLineAdd FromXml(System.Xml.XmlNode node)
		{
			ORCreditMemoLineAdd result = new ORCreditMemoLineAdd(false);
			if (node.Name == "CreditMemoLineAdd")
			{
				// The whole node is passed down, so the line reader sees the wrapper's children.
				result._creditMemoLineAdd = Ability.QbfcNet.QbfcNet13.CreditMemoLineAdd.FromXml(node);
				result._orType = ENORCreditMemoLineAdd.orcmlaCreditMemoLineAdd;
			}
			if (node.Name == "CreditMemoLineGroupAdd")
			{
				result._creditMemoLineGroupAdd = Ability.QbfcNet.QbfcNet13.CreditMemoLineGroupAdd.FromXml(node);
				result._orType = ENORCreditMemoLineAdd.orcmlaCreditMemoLineGroupAdd;
			}
			return result;
		}
	}
}
namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// A credit memo line modification that is either a single line or a line group.
	/// </summary>
	public class ORCreditMemoLineMod : IORCreditMemoLineMod, IQBBase
	{
		private CreditMemoLineMod _creditMemoLineMod;
		private CreditMemoLineGroupMod _creditMemoLineGroupMod;
		private ENORCreditMemoLineMod _orType;
		private ObjectType _type = new ObjectType(typeof(ORCreditMemoLineMod));
		
		internal ORCreditMemoLineMod(Boolean init)
		{
			if (!init)
				return;
			_creditMemoLineMod = new CreditMemoLineMod(true);
			_creditMemoLineGroupMod = new CreditMemoLineGroupMod(true);
		}

		#region IORCreditMemoLineMod Members
		public IObjectType Type
		{
			get {return _type;}
		}
		
		[System.Xml.Serialization.XmlElement("CreditMemoLineMod")]
		public ICreditMemoLineMod CreditMemoLineMod
		{
			get { return _creditMemoLineMod; }
		}

		[System.Xml.Serialization.XmlElement("CreditMemoLineGroupMod")]
		public ICreditMemoLineGroupMod CreditMemoLineGroupMod
		{
			get { return _creditMemoLineGroupMod; }
		}
		#endregion

		#region IORCreditMemoLineMod.ortype Member
		public virtual ENORCreditMemoLineMod ortype { get {return _orType;} }
		#endregion

		/// <summary>
		/// Same wrapper rule as the add variant: a wrapper is appended to parent only when the
		/// nested ToXml wrote children into it.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			CreditMemoLineMod inst0;
			CreditMemoLineGroupMod inst1;
			if ((inst0 = _creditMemoLineMod) != null)
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("CreditMemoLineMod");
				inst0.ToXml(elem);
				if (elem.HasChildNodes)
					parent.AppendChild(elem);
			}
			if ((inst1 = _creditMemoLineGroupMod) != null)
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("CreditMemoLineGroupMod");
				inst1.ToXml(elem);
				if (elem.HasChildNodes)
					parent.AppendChild(elem);
			}
		}
		
		/// <summary>
		/// Expects the alternative element itself and dispatches on its Name; ToXml, by contrast,
		/// is given the parent that will receive the wrapper.
		/// </summary>
		internal static ORCreditMemoLineMod FromXml(System.Xml.XmlNode node)
		{
			ORCreditMemoLineMod result = new ORCreditMemoLineMod(false);
			if (node.Name == "CreditMemoLineMod")
			{
				result._creditMemoLineMod = Ability.QbfcNet.QbfcNet13.CreditMemoLineMod.FromXml(node);
				result._orType = ENORCreditMemoLineMod.orcmlmCreditMemoLineMod;
			}
			// Cannot match when the first branch did, so at most one of the two fields is ever set
			// here.
			if (node.Name == "CreditMemoLineGroupMod")
			{
				result._creditMemoLineGroupMod = Ability.QbfcNet.QbfcNet13.CreditMemoLineGroupMod.FromXml(node);
				result._orType = ENORCreditMemoLineMod.orcmlmCreditMemoLineGroupMod;
			}
			return result;
		}
	}
}
namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Selects customers by list IDs, by full names, or by a CustomerListFilter.
	/// </summary>
	public class ORCustomerListQuery : IORCustomerListQuery, IQBBase
	{
		private BSTRList _listIDList;
		private BSTRList _fullNameList;
		private CustomerListFilter _customerListFilter;
		private ENORCustomerListQuery _orType;
		private ObjectType _type = new ObjectType(typeof(ORCustomerListQuery));
		
		internal ORCustomerListQuery(Boolean init)
		{
			if (!init)
				return;
			_listIDList = new BSTRList(true);
			_fullNameList = new BSTRList(true);
			_customerListFilter = new CustomerListFilter(true);
		}

		#region IORCustomerListQuery Members
		public IObjectType Type
		{
			get {return _type;}
		}
		
		[System.Xml.Serialization.XmlElement("ListID")]
		public IBSTRList ListIDList
		{
			get { return _listIDList; }
		}

		[System.Xml.Serialization.XmlElement("FullName")]
		public IBSTRList FullNameList
		{
			get { return _fullNameList; }
		}

		[System.Xml.Serialization.XmlElement("CustomerListFilter")]
		public ICustomerListFilter CustomerListFilter
		{
			get { return _customerListFilter; }
		}
		#endregion

		#region IORCustomerListQuery.ortype Member
		public virtual ENORCustomerListQuery ortype { get {return _orType;} }
		#endregion

		/// <summary>
		/// ListID entries come first, then FullName entries, and then the filter, which writes into
		/// parent directly.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			BSTRList inst0;
			BSTRList inst1;
			CustomerListFilter inst2;
			if ((inst0 = _listIDList) != null)
			{
				foreach (string str in inst0)
				{
					System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("ListID");
					parent.AppendChild(elem);
					elem.AppendChild(parent.OwnerDocument.CreateTextNode(str.ToString()));
				}
			}
			if ((inst1 = _fullNameList) != null)
			{
				foreach (string str in inst1)
				{
					System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("FullName");
					parent.AppendChild(elem);
					elem.AppendChild(parent.OwnerDocument.CreateTextNode(str.ToString()));
				}
			}
			if ((inst2 = _customerListFilter) != null)
			{
				inst2.ToXml(parent);
			}
		}
		
		/// <summary>
		/// Follows the same rules as the transaction queries, but with two lists instead of three.
		/// </summary>
		internal static ORCustomerListQuery FromXml(System.Xml.XmlNode node)
		{
			ORCustomerListQuery result = new ORCustomerListQuery(false);
			System.Xml.XmlNodeList nodes = node.SelectNodes("ListID");
			System.Xml.XmlNodeList inst0 = nodes;
			if (inst0 != null && inst0.Count > 0)
			{
				result._listIDList = new BSTRList(false);
				foreach (System.Xml.XmlNode child in nodes)
				{
					result._listIDList.Add(child.InnerText);
				}
				// A FullName element replaces this with orclqFullNameList.
				result._orType = ENORCustomerListQuery.orclqListIDList;
			}
			System.Xml.XmlNodeList inst1 = node.SelectNodes("FullName");
			if (inst1 != null && inst1.Count > 0)
			{
				result._fullNameList = new BSTRList(false);
				foreach (System.Xml.XmlNode child in inst1)
				{
					result._fullNameList.Add(child.InnerText);
				}
				result._orType = ENORCustomerListQuery.orclqFullNameList;
			}
			// This always runs; ortype is orclqCustomerListFilter only when no list was read.
			result._customerListFilter = Ability.QbfcNet.QbfcNet13.CustomerListFilter.FromXml(node);
			// Only two lists are checked, because this type has no case-sensitive list.
			if (result._listIDList == null && result._fullNameList == null)
				result._orType = ENORCustomerListQuery.orclqCustomerListFilter;
			return result;
		}
	}
}
namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Selects data extension definitions by owner GUIDs or by assign-to-object values; unlike the
	/// other queries, it has no filter alternative.
	/// </summary>
	public class ORDataExtDefQuery : IORDataExtDefQuery, IQBBase
	{
		private GUIDList _ownerIDList;
		private ENAssignToObjectList _assignToObjectList;
		private ENORDataExtDefQuery _orType;
		private ObjectType _type = new ObjectType(typeof(ORDataExtDefQuery));
		
		internal ORDataExtDefQuery(Boolean init)
		{
			if (!init)
				return;
			_ownerIDList = new GUIDList(true);
			_assignToObjectList = new ENAssignToObjectList(true);
		}

		#region IORDataExtDefQuery Members
		public IObjectType Type
		{
			get {return _type;}
		}
		
		[System.Xml.Serialization.XmlElement("OwnerID")]
		public IGUIDList OwnerIDList
		{
			get { return _ownerIDList; }
		}

		[System.Xml.Serialization.XmlElement("AssignToObject")]
		public IENAssignToObjectList AssignToObjectList
		{
			get { return _assignToObjectList; }
		}
		#endregion

		#region IORDataExtDefQuery.ortype Member
		public virtual ENORDataExtDefQuery ortype { get {return _orType;} }
		#endregion

		/// <summary>
		/// Owner IDs are written as text, and assign-to-object values are converted from the enum
		/// to their text form.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			GUIDList inst0;
			ENAssignToObjectList inst1;
			if ((inst0 = _ownerIDList) != null)
			{
				foreach (string str in inst0)
				{
					System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("OwnerID");
					parent.AppendChild(elem);
					elem.AppendChild(parent.OwnerDocument.CreateTextNode(str.ToString()));
				}
			}
			if ((inst1 = _assignToObjectList) != null)
			{
				// QBENAssignToObjectType.asString produces the text that AddAsString reads back in
				// FromXml.
				foreach (ENAssignToObject enumValue in inst1)
				{
					System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("AssignToObject");
					parent.AppendChild(elem);
					elem.AppendChild(parent.OwnerDocument.CreateTextNode(QBENAssignToObjectType.asString(enumValue)));
				}
			}
		}
		
		/// <summary>
		/// There is no fallback: with neither element present, both fields stay null and ortype
		/// keeps the enum default.
		/// </summary>
		internal static ORDataExtDefQuery FromXml(System.Xml.XmlNode node)
		{
			ORDataExtDefQuery result = new ORDataExtDefQuery(false);
			System.Xml.XmlNodeList nodes = node.SelectNodes("OwnerID");
			System.Xml.XmlNodeList inst0 = nodes;
			if (inst0 != null && inst0.Count > 0)
			{
				result._ownerIDList = new GUIDList(false);
				foreach (System.Xml.XmlNode child in nodes)
				{
					result._ownerIDList.Add(child.InnerText);
				}
				result._orType = ENORDataExtDefQuery.ordedqOwnerIDList;
			}
			System.Xml.XmlNodeList inst1 = node.SelectNodes("AssignToObject");
			if (inst1 != null && inst1.Count > 0)
			{
				result._assignToObjectList = new ENAssignToObjectList(false);
				foreach (System.Xml.XmlNode child in inst1)
				{
					// Each element's text is converted back into an enum value by AddAsString.
					result._assignToObjectList.AddAsString(child.InnerText);
				}
				// Replaces ordedqOwnerIDList when both lists are present.
				result._orType = ENORDataExtDefQuery.ordedqAssignToObjectList;
			}
			return result;
		}
	}
}
namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// A date range on either the modification date or the transaction date.
	/// </summary>
	public class ORDateRangeFilter : IORDateRangeFilter, IQBBase
	{
		private ModifiedDateRangeFilter _modifiedDateRangeFilter;
		private TxnDateRangeFilter _txnDateRangeFilter;
		private ENORDateRangeFilter _orType;
		private ObjectType _type = new ObjectType(typeof(ORDateRangeFilter));
		
		internal ORDateRangeFilter(Boolean init)
		{
			if (!init)
				return;
			_modifiedDateRangeFilter = new ModifiedDateRangeFilter(true);
			_txnDateRangeFilter = new TxnDateRangeFilter(true);
		}

		#region IORDateRangeFilter Members
		public IObjectType Type
		{
			get {return _type;}
		}
		
		[System.Xml.Serialization.XmlElement("ModifiedDateRangeFilter")]
		public IModifiedDateRangeFilter ModifiedDateRangeFilter
		{
			get { return _modifiedDateRangeFilter; }
		}

		[System.Xml.Serialization.XmlElement("TxnDateRangeFilter")]
		public ITxnDateRangeFilter TxnDateRangeFilter
		{
			get { return _txnDateRangeFilter; }
		}
		#endregion

		#region IORDateRangeFilter.ortype Member
		public virtual ENORDateRangeFilter ortype { get {return _orType;} }
		#endregion

		/// <summary>
		/// Each range is written into its own wrapper, which is appended only when the range
		/// produced child content.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			ModifiedDateRangeFilter inst0;
			TxnDateRangeFilter inst1;
			if ((inst0 = _modifiedDateRangeFilter) != null)
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("ModifiedDateRangeFilter");
				inst0.ToXml(elem);
				if (elem.HasChildNodes)
					parent.AppendChild(elem);
			}
			if ((inst1 = _txnDateRangeFilter) != null)
			{
				System.Xml.XmlElement elem = parent.OwnerDocument.CreateElement("TxnDateRangeFilter");
				inst1.ToXml(elem);
				if (elem.HasChildNodes)
					parent.AppendChild(elem);
			}
		}
		
		/// <summary>
		/// node is the parent here, and each alternative is looked up as a direct child by name;
		/// the child element, not node, is passed to the range's FromXml.
		/// </summary>
		internal static ORDateRangeFilter FromXml(System.Xml.XmlNode node)
		{
			ORDateRangeFilter result = new ORDateRangeFilter(false);
			System.Xml.XmlNode nodeModifiedDateRangeFilter = node["ModifiedDateRangeFilter"];
			if (nodeModifiedDateRangeFilter != null)
			{
				result._modifiedDateRangeFilter = Ability.QbfcNet.QbfcNet13.ModifiedDateRangeFilter.FromXml(nodeModifiedDateRangeFilter);
				result._orType = ENORDateRangeFilter.ordrfModifiedDateRangeFilter;
			}
			System.Xml.XmlNode nodeTxnDateRangeFilter = node["TxnDateRangeFilter"];
			if (nodeTxnDateRangeFilter != null)
			{
				result._txnDateRangeFilter = Zenlenix.QbfcNet.QbfcNet13.TxnDateRangeFilter.FromXml(nodeTxnDateRangeFilter);
				// When both children exist, the transaction-date range is read last and sets
				// ortype, while both fields stay filled.
				result._orType = ENORDateRangeFilter.ordrfTxnDateRangeFilter;
			}
			return result;
		}
	}
}
