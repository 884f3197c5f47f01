/*
 * Holds a query request for vehicle mileage entries and converts it to and from XML. The request
 * has the metaData, iterator and iteratorID attributes, a choice object that selects the entries,
 * and a list of element names. ToXml writes each attribute only when its wrapper is set, then the
 * choice's elements directly into the parent, then one IncludeRetElement child per list string.
 * FromXml reverses this: the attributes and the list are created only when present, while the
 * choice is always read from the whole node.
 */
using System;
using System.Xml;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	public class VehicleMileageQuery : IVehicleMileageQuery, IIteratorRq, IQBBase
	{

		private QBENmetaDataType _metaData;
		/// <summary>
		/// The iterator wrappers are carried with the request; the class also implements
		/// IIteratorRq.
		/// </summary>
		private QBENiteratorType _iterator;
		private QBUUIDType _iteratorID;
		private ORVehicleMileageQuery _orvehicleMileageQuery;
		private BSTRList _includeRetElementList;

		private ObjectType _type = new ObjectType(typeof(VehicleMileageQuery));

		/// <summary>
		/// Init true gives every field an empty wrapper. FromXml passes false so that only the
		/// attributes and elements it finds are created.
		/// </summary>
		internal VehicleMileageQuery(bool init)
		{
			if(init == false)
				return;

			_metaData = new QBENmetaDataType(true);
			_iterator = new QBENiteratorType(true);
			_iteratorID = new QBUUIDType(true);
			_orvehicleMileageQuery = new ORVehicleMileageQuery(true);
			_includeRetElementList = new BSTRList(true);

		}

	///<summary>
	///required
	///</summary>
	//============================================
	public IObjectType Type
	{
		get
		{
			return _type;
		}
	}

	///<summary>
	///optional
	///</summary>
	//============================================
	[System.Xml.Serialization.XmlAttribute("metaData")]
	public IQBENmetaDataType metaData
	{
		get
		{
			return _metaData;
		}
	}

	///<summary>
	///n/a
	///</summary>
	//============================================
	[System.Xml.Serialization.XmlAttribute("iterator")]
	public IQBENiteratorType iterator
	{
		get
		{
			return _iterator;
		}
	}

	///<summary>
	///n/a
	///</summary>
	//============================================
	[System.Xml.Serialization.XmlAttribute("iteratorID")]
	public IQBUUIDType iteratorID
	{
		get
		{
			return _iteratorID;
		}
	}

	///<summary>
	///optional
	///</summary>
	//============================================
	[System.Xml.Serialization.XmlElement("ORVehicleMileageQuery")]
	public IORVehicleMileageQuery ORVehicleMileageQuery
	{
		get
		{
			return _orvehicleMileageQuery;
		}
	}

	///<summary>
	///optional
	///</summary>
	//============================================
	[System.Xml.Serialization.XmlElement("IncludeRetElement")]
	public IBSTRList IncludeRetElementList
	{
		get
		{
			return _includeRetElementList;
		}
	}


		internal void ToXml(XmlNode parent)
		{
			// Set Attributes
			if(_metaData?.IsSet() ?? false)
			{
				XmlAttribute attMetaData = parent.OwnerDocument.CreateAttribute("metaData");
				// Enum wrappers supply their value through GetAsString.
				attMetaData.Value = _metaData.GetAsString();
				parent.Attributes.Append(attMetaData);
			}
			if(_iterator?.IsSet() ?? false)
			{
				XmlAttribute attIterator = parent.OwnerDocument.CreateAttribute("iterator");
				attIterator.Value = _iterator.GetAsString();
				parent.Attributes.Append(attIterator);
			}
			if(_iteratorID?.IsSet() ?? false)
			{
				XmlAttribute attIteratorID = parent.OwnerDocument.CreateAttribute("iteratorID");
				attIteratorID.Value = _iteratorID.ToString();
				parent.Attributes.Append(attIteratorID);
			}
			// End Set Attributes

			ORVehicleMileageQuery oORVehicleMileageQuery = _orvehicleMileageQuery;
			if(oORVehicleMileageQuery != null)
			{

				// Written into the parent itself, so the choice's elements come before any
				// IncludeRetElement children.
				oORVehicleMileageQuery.ToXml(parent);
			}

			BSTRList oIncludeRetElementList = _includeRetElementList;
			if(oIncludeRetElementList != null)
			{
				foreach( string item in oIncludeRetElementList)
				{
					// One child per string, in list order. For example, a list holding "Name" and
					// "Notes" gives two IncludeRetElement elements with those texts.
					XmlElement elemItem = (XmlElement)parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.AppendChild(elemItem);
					elemItem.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
				}
			}

		}

		internal static VehicleMileageQuery FromXml(XmlNode node)
		{
			VehicleMileageQuery retobj = new VehicleMileageQuery(false);
			XmlAttribute attMetaData = node.Attributes["metaData"];
			if(attMetaData != null)
			{
				retobj._metaData = new QBENmetaDataType(false);
				// The attribute text is handed over unchecked; how unknown values are handled is
				// decided in QBENmetaDataType.
				retobj._metaData.SetAsString(attMetaData.Value);
			}

			XmlAttribute attIterator = node.Attributes["iterator"];
			if(attIterator != null)
			{
				retobj._iterator = new QBENiteratorType(false);
				retobj._iterator.SetAsString(attIterator.Value);
			}

			XmlAttribute attIteratorID = node.Attributes["iteratorID"];
			if(attIteratorID != null)
			{
				retobj._iteratorID = new QBUUIDType(false);
				retobj._iteratorID.SetAsString(attIteratorID.Value);
			}

			// Assigned even when none of the choice's elements exist; whatever
			// ORVehicleMileageQuery.FromXml returns then becomes the field value.
			retobj._orvehicleMileageQuery = Ability.QbfcNet.QbfcNet13.ORVehicleMileageQuery.FromXml(node);

			XmlNodeList nodelistIncludeRetElement = node.SelectNodes("IncludeRetElement");
			XmlNodeList availNode_includeRetElementList = nodelistIncludeRetElement;
			// The list stays null when no IncludeRetElement children exist, so an empty list does
			// not survive a round trip as an empty list.
			if((nodelistIncludeRetElement != null) && (availNode_includeRetElementList.Count > 0))
			{
				retobj._includeRetElementList = new BSTRList(false);
				foreach(XmlNode item in availNode_includeRetElementList)
				{
					retobj._includeRetElementList.Add(item.InnerText);
				}
			}

			return retobj;
		}

	}
}
