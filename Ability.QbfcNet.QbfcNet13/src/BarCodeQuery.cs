/*
 * Represents a bar code query request and its XML form. ToXml writes the metaData, iterator and
 * iteratorID attributes when set, then one BarCodeValue child per string in the list. FromXml
 * reads the same layout back into an instance built without defaults.
 */
#region Using Directives

using System;
using System.Xml;
using System.Xml.Serialization;

#endregion

namespace Ability.QbfcNet.QbfcNet13
{
	public class BarCodeQuery : IBarCodeQuery, IQBBase
	{
		private QBENmetaDataType _metaData;
		private QBENiteratorType _iterator;
		private QBUUIDType _iteratorID;
		private BSTRList _barCodeValueList;
		private ObjectType _type = new ObjectType(typeof(BarCodeQuery));

		/// <summary>
		/// With init true, every member is created empty and unset. FromXml passes false, so
		/// anything absent in the XML stays null.
		/// </summary>
		internal BarCodeQuery(bool init)
		{
			if (!init)
				return;
			_metaData = new QBENmetaDataType(true);
			_iterator = new QBENiteratorType(true);
			_iteratorID = new QBUUIDType(true);
			_barCodeValueList = new BSTRList(true);
		}

		public IObjectType Type { get { return _type; } }

		[XmlAttribute("metaData")]
		public IQBENmetaDataType metaData { get { return _metaData; } }

		[XmlAttribute("iterator")]
		public IQBENiteratorType iterator { get { return _iterator; } }

		[XmlAttribute("iteratorID")]
		public IQBUUIDType iteratorID { get { return _iteratorID; } }

		[XmlElement("BarCodeValue")]
		public IBSTRList BarCodeValueList { get { return _barCodeValueList; } }

		internal void ToXml(XmlNode parent)
		{
			// An unset member produces no attribute at all, not an empty one.
			if (_metaData != null && _metaData.IsSet())
			{
				XmlAttribute metaDataAttribute = parent.OwnerDocument.CreateAttribute("metaData");
				metaDataAttribute.Value = _metaData.GetAsString();
				parent.Attributes.Append(metaDataAttribute);
			}

			if (_iterator != null && _iterator.IsSet())
			{
				XmlAttribute iteratorAttribute = parent.OwnerDocument.CreateAttribute("iterator");
				iteratorAttribute.Value = _iterator.GetAsString();
				parent.Attributes.Append(iteratorAttribute);
			}

			if (_iteratorID != null && _iteratorID.IsSet())
			{
				XmlAttribute iteratorIdAttribute = parent.OwnerDocument.CreateAttribute("iteratorID");
				// iteratorID is written via ToString, while metaData and iterator use GetAsString.
				iteratorIdAttribute.Value = _iteratorID.ToString();
				parent.Attributes.Append(iteratorIdAttribute);
			}

			if (_barCodeValueList != null)
			{
				// Values are written as repeated sibling elements in list order. For values "A1"
				// and "B2", two BarCodeValue elements result; an empty list writes none.
				foreach (string barCodeValue in _barCodeValueList)
				{
					XmlElement barCodeValueNode = parent.OwnerDocument.CreateElement("BarCodeValue");
					parent.AppendChild(barCodeValueNode);
					barCodeValueNode.AppendChild(parent.OwnerDocument.CreateTextNode(barCodeValue));
				}
			}
		}

		internal static BarCodeQuery FromXml(XmlNode node)
		{
			BarCodeQuery result = new BarCodeQuery(false);

			XmlAttribute attribute;
			if ((attribute = node.Attributes["metaData"]) != null)
			{
				result._metaData = new QBENmetaDataType(false);
				result._metaData.SetAsString(attribute.Value);
			}

			if ((attribute = node.Attributes["iterator"]) != null)
			{
				result._iterator = new QBENiteratorType(false);
				result._iterator.SetAsString(attribute.Value);
			}

			if ((attribute = node.Attributes["iteratorID"]) != null)
			{
				result._iteratorID = new QBUUIDType(false);
				result._iteratorID.SetAsString(attribute.Value);
			}

			// Only direct BarCodeValue children are read. The list is created only if at least one
			// exists, so with none the field remains null.
			XmlNodeList barCodeValueNodes = node.SelectNodes("BarCodeValue");
			if (barCodeValueNodes != null && barCodeValueNodes.Count > 0)
			{
				result._barCodeValueList = new BSTRList(false);
				foreach (XmlNode barCodeValueNode in barCodeValueNodes)
					result._barCodeValueList.Add(barCodeValueNode.InnerText);
			}

			return result;
		}
	}
}
