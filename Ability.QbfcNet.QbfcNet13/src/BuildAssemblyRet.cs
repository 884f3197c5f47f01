/*
 * Holds one inventory assembly build transaction and converts it between objects and XML. FromXml
 * starts from an instance with every field null and fills a field only when the matching child
 * element is present, so absent data stays null. ToXml walks the fields in a fixed order and
 * writes back only those that are non-null and set, or, for references, non-empty. Repeated
 * ComponentItemLineRet and DataExtRet children become lists whose items serialize themselves. The
 * ORSerialLotNumber part reads and writes directly on the enclosing node. The public getters
 * expose the fields through interfaces and add no logic.
 */
using System;
using System.Security;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	#region BuildAssemblyRet.cs

	/// <summary>
	/// Inventory assembly build transaction as returned by a request.
	/// </summary>
	public class BuildAssemblyRet: IBuildAssemblyRet
	{
		/// <summary>
		/// Every field stays null when the constructor runs with init false, and FromXml fills only
		/// the fields whose element is present. Any of them may therefore be null on a parsed
		/// instance, and the getters below return them as they are, null included.
		/// </summary>
		private QBIDType _txnID;
		private QBDateTimeType _timeCreated;
		private QBDateTimeType _timeModified;
		private QBStringType _editSequence;
		private QBIntType _txnNumber;
		private QBBaseRef _itemInventoryAssemblyRef;
		private QBBaseRef _inventorySiteRef;
		private QBBaseRef _inventorySiteLocationRef;
		/// <summary>
		/// Unlike the other fields, this one has no wrapper element of its own: ToXml writes it
		/// straight into the parent, and FromXml reads it from the same node that holds the other
		/// children.
		/// </summary>
		private ORSerialLotNumber _orserialLotNumber;
		private QBDateType _txnDate;
		private QBStringType _refNumber;
		private QBStringType _memo;
		private QBBoolType _isPending;
		private QBQuanType _quantityToBuild;
		private QBQuanType _quantityCanBuild;
		private QBQuanType _quantityOnHand;
		private QBQuanType _quantityOnSalesOrder;
		private QBGUIDType _externalGUID;
		/// <summary>
		/// These lists hold the repeated ComponentItemLineRet and DataExtRet children, one entry
		/// per element, kept in document order.
		/// </summary>
		private ComponentItemLineRetList _componentItemLineRetList;
		private DataExtRetList _dataExtRetList;
		/// <summary>
		/// The field initializer runs before the constructor body, so this is set even when the
		/// constructor returns early with init false.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(BuildAssemblyRet));

		/// <summary>
		/// With init true every field gets a fresh instance, so the getters return non-null objects
		/// ready to be filled. With false all fields stay null, which FromXml relies on so that
		/// absent elements remain absent.
		/// </summary>
		internal BuildAssemblyRet(bool init)
		{
			if (init == false)
				return;

			_txnID = new QBIDType(true);
			_timeCreated = new QBDateTimeType(true);
			_timeModified = new QBDateTimeType(true);
			_editSequence = new QBStringType(true);
			_txnNumber = new QBIntType(true);
			_itemInventoryAssemblyRef = new QBBaseRef(true);
			_inventorySiteRef = new QBBaseRef(true);
			_inventorySiteLocationRef = new QBBaseRef(true);
			_orserialLotNumber = new ORSerialLotNumber(true);
			_txnDate = new QBDateType(true);
			_refNumber = new QBStringType(true);
			_memo = new QBStringType(true);
			_isPending = new QBBoolType(true);
			_quantityToBuild = new QBQuanType(true);
			_quantityCanBuild = new QBQuanType(true);
			_quantityOnHand = new QBQuanType(true);
			_quantityOnSalesOrder = new QBQuanType(true);
			_externalGUID = new QBGUIDType(true);
			_componentItemLineRetList = new ComponentItemLineRetList(true);
			_dataExtRetList = new DataExtRetList(true);
		}

		/// <summary>
		/// Each instance returns its own ObjectType wrapping typeof(BuildAssemblyRet).
		/// </summary>
		public IObjectType Type
		{
			get { return _type; }
		}

		/// <summary>
		/// Unique ID of inventory assembly build transaction
		/// </summary>
		[XmlElement("TxnID")]
		public IQBIDType TxnID
		{
			get { return _txnID;}
		}

		/// <summary>
		/// Date and time of when the transaction was created.
		/// </summary>
		[XmlElement("TimeCreated")]
		public IQBDateTimeType TimeCreated
		{
			get { return _timeCreated;}
		}

		/// <summary>
		/// Date and time of the most recent update.
		/// </summary>
		[XmlElement("TimeModified")]
		public IQBDateTimeType TimeModified
		{
			get { return _timeModified;}
		}

		/// <summary>
		/// Version number of the transaction object.
		/// </summary>
		[XmlElement("EditSequence")]
		public IQBStringType EditSequence
		{
			get { return _editSequence;}
		}

		/// <summary>
		/// Transaction number.
		/// </summary>
		[XmlElement("TxnNumber")]
		public IQBIntType TxnNumber
		{
			get { return _txnNumber;}
		}

		/// <summary>
		/// Reference to the inventory assembly item.
		/// </summary>
		[XmlElement("ItemInventoryAssemblyRef")]
		public IQBBaseRef ItemInventoryAssemblyRef
		{
			get { return _itemInventoryAssemblyRef;}
		}

		/// <summary>
		/// Reference to the site.
		/// </summary>
		[XmlElement("InventorySiteRef")]
		public IQBBaseRef InventorySiteRef
		{
			get { return _inventorySiteRef;}
		}

		/// <summary>
		/// Reference to the site location.
		/// </summary>
		[XmlElement("InventorySiteLocationRef")]
		public IQBBaseRef InventorySiteLocationRef
		{
			get { return _inventorySiteLocationRef;}
		}

		/// <summary>
		/// Reference to the ORSerialLotNumber aggregates.
		/// </summary>
		[XmlElement("ORSerialLotNumber")]
		public IORSerialLotNumber ORSerialLotNumber {
			// FromXml sets this on every parse, to whatever ORSerialLotNumber.FromXml returns for
			// the enclosing node.
			get { return _orserialLotNumber;}
		}

		/// <summary>
		/// Inventory assembly build transaction date.
		/// </summary>
		[XmlElement("TxnDate")]
		public IQBDateType TxnDate
		{
			get { return _txnDate;}
		}

		/// <summary>
		/// Reference document number.
		/// </summary>
		[XmlElement("RefNumber")]
		public IQBStringType RefNumber
		{
			get { return _refNumber;}
		}

		/// <summary>
		/// Memo.
		/// </summary>
		[XmlElement("Memo")]
		public IQBStringType Memo
		{
			get { return _memo;}
		}

		/// <summary>
		/// Transaction is pending.
		/// </summary>
		[XmlElement("IsPending")]
		public IQBBoolType IsPending
		{
			get { return _isPending;}
		}

		/// <summary>
		/// Quantity of inventory assemblies to build.
		/// </summary>
		[XmlElement("QuantityToBuild")]
		public IQBQuanType QuantityToBuild
		{
			get { return _quantityToBuild;}
		}

		/// <summary>
		/// The number of assemblies that can be built.
		/// </summary>
		[XmlElement("QuantityCanBuild")]
		public IQBQuanType QuantityCanBuild
		{
			get { return _quantityCanBuild;}
		}

		/// <summary>
		/// The number of inventory assemblies that are on hand.
		/// </summary>
		[XmlElement("QuantityOnHand")]
		public IQBQuanType QuantityOnHand
		{
			get { return _quantityOnHand;}
		}

		/// <summary>
		/// The number of inventory assemblies on sales orders.
		/// </summary>
		[XmlElement("QuantityOnSalesOrder")]
		public IQBQuanType QuantityOnSalesOrder
		{
			get { return _quantityOnSalesOrder;}
		}

		/// <summary>
		/// External unique identifier.
		/// </summary>
		[XmlElement("ExternalGUID")]
		public IQBGUIDType ExternalGUID
		{
			get { return _externalGUID;}
		}

		/// <summary>
		/// Component line item.
		/// </summary>
		[XmlElement("ComponentItemLineRet")]
		public IComponentItemLineRetList ComponentItemLineRetList
		{
			// The attribute names the per-item element: the list is written as a run of sibling
			// ComponentItemLineRet elements with no wrapper around them, and DataExtRet below
			// works the same way.
			get { return _componentItemLineRetList;}
		}

		/// <summary>
		/// Data extension value.
		/// </summary>
		[XmlElement("DataExtRet")]
		public IDataExtRetList DataExtRetList
		{
			get { return _dataExtRetList;}
		}

		/// <summary>
		/// Writes everything known about this instance to the given xml node.
		/// </summary>
		/// <param name="parent">node that receives the elements</param>
		internal void ToXml(XmlNode parent)
		{
			// A field is checked for null before IsSet, so an instance read by FromXml that lacked
			// TxnID skips it; the same holds for every other IsSet-guarded field below.
			if (_txnID != null && _txnID.IsSet())
			{
				// The element is created through the parent's owner document, so parent must be a
				// node inside a document; an XmlDocument passed itself as parent has a null
				// OwnerDocument.
				XmlElement txnID	 = parent.OwnerDocument.CreateElement("TxnID");
				string txnIDText = _txnID.ToXmlString();
				// When ToXmlString returns null, the element is still appended, just empty.
				if(txnIDText!=null)
					txnID.InnerText = txnIDText;
				parent.AppendChild(txnID);
			}
			if (_timeCreated != null && _timeCreated.IsSet())
			{
				XmlElement timeCreated	 = parent.OwnerDocument.CreateElement("TimeCreated");
				string timeCreatedText = _timeCreated.ToXmlString();
				if(timeCreatedText!=null)
					timeCreated.InnerText = timeCreatedText;
				parent.AppendChild(timeCreated);
			}
			if (_timeModified != null && _timeModified.IsSet())
			{
				XmlElement timeModified	 = parent.OwnerDocument.CreateElement("TimeModified");
				string timeModifiedText = _timeModified.ToXmlString();
				if(timeModifiedText!=null)
					timeModified.InnerText = timeModifiedText;
				parent.AppendChild(timeModified);
			}
			if (_editSequence != null && _editSequence.IsSet())
			{
				XmlElement editSequence	 = parent.OwnerDocument.CreateElement("EditSequence");
				string editSequenceText = _editSequence.ToXmlString();
				if(editSequenceText!=null)
					editSequence.InnerText = editSequenceText;
				parent.AppendChild(editSequence);
			}
			if (_txnNumber != null && _txnNumber.IsSet())
			{
				XmlElement txnNumber	 = parent.OwnerDocument.CreateElement("TxnNumber");
				string txnNumberText = _txnNumber.ToXmlString();
				if(txnNumberText!=null)
					txnNumber.InnerText = txnNumberText;
				parent.AppendChild(txnNumber);
			}
			// References follow a different rule: the element is built first, filled by the
			// reference's own ToXml, and appended only if that produced child nodes. A reference
			// with nothing in it therefore leaves no empty ItemInventoryAssemblyRef behind.
			if (_itemInventoryAssemblyRef != null)
			{
				XmlElement itemInventoryAssemblyRef = parent.OwnerDocument.CreateElement("ItemInventoryAssemblyRef");
				_itemInventoryAssemblyRef.ToXml(itemInventoryAssemblyRef);
				if (itemInventoryAssemblyRef.HasChildNodes)
					parent.AppendChild(itemInventoryAssemblyRef);
			}
			// The site and site location references follow the same build-then-check rule.
			if (_inventorySiteRef != null)
			{
				XmlElement inventorySiteRef = parent.OwnerDocument.CreateElement("InventorySiteRef");
				_inventorySiteRef.ToXml(inventorySiteRef);
				if (inventorySiteRef.HasChildNodes)
					parent.AppendChild(inventorySiteRef);
			}
			if (_inventorySiteLocationRef != null)
			{
				XmlElement inventorySiteLocationRef = parent.OwnerDocument.CreateElement("InventorySiteLocationRef");
				_inventorySiteLocationRef.ToXml(inventorySiteLocationRef);
				if (inventorySiteLocationRef.HasChildNodes)
					parent.AppendChild(inventorySiteLocationRef);
			}
			if (_orserialLotNumber != null)
			{
				// Its elements go directly under parent at this point in the sequence, so they
				// land between InventorySiteLocationRef and TxnDate.
				_orserialLotNumber.ToXml(parent);
			}
			// Elements are appended in this fixed order whatever order FromXml found them in, so
			// reading and writing back a source with differently ordered children changes their
			// order.
			if (_txnDate != null && _txnDate.IsSet())
			{
				XmlElement txnDate	 = parent.OwnerDocument.CreateElement("TxnDate");
				string txnDateText = _txnDate.ToXmlString();
				if(txnDateText!=null)
					txnDate.InnerText = txnDateText;
				parent.AppendChild(txnDate);
			}
			if (_refNumber != null && _refNumber.IsSet())
			{
				XmlElement refNumber	 = parent.OwnerDocument.CreateElement("RefNumber");
				string refNumberText = _refNumber.ToXmlString();
				if(refNumberText!=null)
					refNumber.InnerText = refNumberText;
				parent.AppendChild(refNumber);
			}
			if (_memo != null && _memo.IsSet())
			{
				XmlElement memo	 = parent.OwnerDocument.CreateElement("Memo");
				string memoText = _memo.ToXmlString();
				if(memoText!=null)
					memo.InnerText = memoText;
				parent.AppendChild(memo);
			}
			if (_isPending != null && _isPending.IsSet())
			{
				XmlElement isPending	 = parent.OwnerDocument.CreateElement("IsPending");
				string isPendingText = _isPending.ToXmlString();
				if(isPendingText!=null)
					isPending.InnerText = isPendingText;
				parent.AppendChild(isPending);
			}
			if (_quantityToBuild != null && _quantityToBuild.IsSet())
			{
				XmlElement quantityToBuild	 = parent.OwnerDocument.CreateElement("QuantityToBuild");
				string quantityToBuildText = _quantityToBuild.ToXmlString();
				if(quantityToBuildText!=null)
					quantityToBuild.InnerText = quantityToBuildText;
				parent.AppendChild(quantityToBuild);
			}
			if (_quantityCanBuild != null && _quantityCanBuild.IsSet())
			{
				XmlElement quantityCanBuild	 = parent.OwnerDocument.CreateElement("QuantityCanBuild");
				string quantityCanBuildText = _quantityCanBuild.ToXmlString();
				if(quantityCanBuildText!=null)
					quantityCanBuild.InnerText = quantityCanBuildText;
				parent.AppendChild(quantityCanBuild);
			}
			if (_quantityOnHand != null && _quantityOnHand.IsSet())
			{
				XmlElement quantityOnHand	 = parent.OwnerDocument.CreateElement("QuantityOnHand");
				string quantityOnHandText = _quantityOnHand.ToXmlString();
				if(quantityOnHandText!=null)
					quantityOnHand.InnerText = quantityOnHandText;
				parent.AppendChild(quantityOnHand);
			}
			if (_quantityOnSalesOrder != null && _quantityOnSalesOrder.IsSet())
			{
				XmlElement quantityOnSalesOrder	 = parent.OwnerDocument.CreateElement("QuantityOnSalesOrder");
				string quantityOnSalesOrderText = _quantityOnSalesOrder.ToXmlString();
				if(quantityOnSalesOrderText!=null)
					quantityOnSalesOrder.InnerText = quantityOnSalesOrderText;
				parent.AppendChild(quantityOnSalesOrder);
			}
			if (_externalGUID != null && _externalGUID.IsSet())
			{
				XmlElement externalGUID	 = parent.OwnerDocument.CreateElement("ExternalGUID");
				string externalGUIDText = _externalGUID.ToXmlString();
				if(externalGUIDText!=null)
					externalGUID.InnerText = externalGUIDText;
				parent.AppendChild(externalGUID);
			}
			// A null list, which is what FromXml leaves when no ComponentItemLineRet child exists,
			// is skipped entirely.
			if (_componentItemLineRetList != null)
			{
				// Each item's element is appended before item.ToXml fills it, and unlike the
				// references it is kept even when the item writes nothing. An empty item still
				// yields an empty ComponentItemLineRet element, while an empty list writes
				// nothing.
				foreach (ComponentItemLineRet item in _componentItemLineRetList)
				{
					XmlElement componentItemLineRet = parent.OwnerDocument.CreateElement("ComponentItemLineRet");
					parent.AppendChild(componentItemLineRet);
					item.ToXml(componentItemLineRet);
				}
			}
			if (_dataExtRetList != null)
			{
				// These are written the same way as the component lines and come last, after every
				// ComponentItemLineRet.
				foreach (DataExtRet item in _dataExtRetList)
				{
					XmlElement dataExtRet = parent.OwnerDocument.CreateElement("DataExtRet");
					parent.AppendChild(dataExtRet);
					item.ToXml(dataExtRet);
				}
			}
		}

		/// <summary>		
		/// Factory method that reads an instance from xml.
		/// </summary>
		/// <param name="node">source node from xml text</param>
		/// <returns>The new instance</returns>
		internal static BuildAssemblyRet FromXml(XmlNode node)
		{
			// Starting with all fields null means every element the lookups below do not find
			// stays null, and ToXml later skips it.
			BuildAssemblyRet result = new BuildAssemblyRet(false);
			// The indexer returns the first child element named TxnID, so a later duplicate is
			// ignored; InnerText joins all the text beneath it.
			XmlElement txnID = node["TxnID"];
			if(txnID != null)
			{
				result._txnID = new QBIDType(false);
				// SetAsString receives the raw inner text, and any conversion into the field's
				// type happens there.
				result._txnID.SetAsString(txnID.InnerText);}
			XmlElement timeCreated = node["TimeCreated"];
			if(timeCreated != null)
			{
				result._timeCreated = new QBDateTimeType(false);
				result._timeCreated.SetAsString(timeCreated.InnerText);}
			XmlElement timeModified = node["TimeModified"];
			if(timeModified != null)
			{
				result._timeModified = new QBDateTimeType(false);
				result._timeModified.SetAsString(timeModified.InnerText);}
			XmlElement editSequence = node["EditSequence"];
			if(editSequence != null)
			{
				result._editSequence = new QBStringType(false);
				result._editSequence.SetAsString(editSequence.InnerText);}
			XmlElement txnNumber = node["TxnNumber"];
			if(txnNumber != null)
			{
				result._txnNumber = new QBIntType(false);
				result._txnNumber.SetAsString(txnNumber.InnerText);}
			XmlElement itemInventoryAssemblyRef = node["ItemInventoryAssemblyRef"];
			if(itemInventoryAssemblyRef != null)
			{
				// A present reference element is handed whole to QBBaseRef.FromXml rather than
				// read through SetAsString.
				result._itemInventoryAssemblyRef = QBBaseRef.FromXml(itemInventoryAssemblyRef);
			}
			XmlElement inventorySiteRef = node["InventorySiteRef"];
			if(inventorySiteRef != null)
			{
				result._inventorySiteRef = QBBaseRef.FromXml(inventorySiteRef);
			}
			XmlElement inventorySiteLocationRef = node["InventorySiteLocationRef"];
			if(inventorySiteLocationRef != null)
			{
				result._inventorySiteLocationRef = QBBaseRef.FromXml(inventorySiteLocationRef);
			}
			// This is called unconditionally with the whole node, because this part's data has no
			// wrapper element here.
			result._orserialLotNumber = QbfcNet13.ORSerialLotNumber.FromXml(node);
			XmlElement txnDate = node["TxnDate"];
			if(txnDate != null)
			{
				result._txnDate = new QBDateType(false);
				result._txnDate.SetAsString(txnDate.InnerText);}
			XmlElement refNumber = node["RefNumber"];
			if(refNumber != null)
			{
				result._refNumber = new QBStringType(false);
				result._refNumber.SetAsString(refNumber.InnerText);}
			XmlElement memo = node["Memo"];
			if(memo != null)
			{
				result._memo = new QBStringType(false);
				result._memo.SetAsString(memo.InnerText);}
			XmlElement isPending = node["IsPending"];
			if(isPending != null)
			{
				result._isPending = new QBBoolType(false);
				result._isPending.SetAsString(isPending.InnerText);}
			XmlElement quantityToBuild = node["QuantityToBuild"];
			if(quantityToBuild != null)
			{
				result._quantityToBuild = new QBQuanType(false);
				result._quantityToBuild.SetAsString(quantityToBuild.InnerText);}
			XmlElement quantityCanBuild = node["QuantityCanBuild"];
			if(quantityCanBuild != null)
			{
				result._quantityCanBuild = new QBQuanType(false);
				result._quantityCanBuild.SetAsString(quantityCanBuild.InnerText);}
			XmlElement quantityOnHand = node["QuantityOnHand"];
			if(quantityOnHand != null)
			{
				result._quantityOnHand = new QBQuanType(false);
				result._quantityOnHand.SetAsString(quantityOnHand.InnerText);}
			XmlElement quantityOnSalesOrder = node["QuantityOnSalesOrder"];
			if(quantityOnSalesOrder != null)
			{
				result._quantityOnSalesOrder = new QBQuanType(false);
				result._quantityOnSalesOrder.SetAsString(quantityOnSalesOrder.InnerText);}
			XmlElement externalGUID = node["ExternalGUID"];
			if(externalGUID != null)
			{
				result._externalGUID = new QBGUIDType(false);
				result._externalGUID.SetAsString(externalGUID.InnerText);}
			// SelectNodes with a bare name matches only direct children of node, in document
			// order, and each match becomes one list entry; two ComponentItemLineRet children give
			// a list of two.
			XmlNodeList componentItemLineRetItem = node.SelectNodes("ComponentItemLineRet");
			// When nothing matches, the list is left null rather than empty, so ToXml writes
			// nothing for it.
			if(componentItemLineRetItem != null && componentItemLineRetItem.Count > 0)
			{
				result._componentItemLineRetList = new ComponentItemLineRetList(false);
				foreach (XmlNode subNode in componentItemLineRetItem)
				{
					result._componentItemLineRetList.Add(ComponentItemLineRet.FromXml(subNode));
				}
			}
			// The DataExtRet children are read the same way, and every match is kept, including
			// elements with identical content.
			XmlNodeList dataExtRet = node.SelectNodes("DataExtRet");
			if(dataExtRet != null && dataExtRet.Count > 0)
			{
				result._dataExtRetList = new DataExtRetList(false);
				foreach (XmlNode subNode in dataExtRet)
				{
					result._dataExtRetList.Add(DataExtRet.FromXml(subNode));
				}
			}
			// Nothing here checks that any element was present, so a node with none of these
			// children yields an instance whose fields are all null except the ORSerialLotNumber
			// part.
			return result;
		}
	}
	#endregion
}
