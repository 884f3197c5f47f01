/*
 * Holds a request to add a custom data field and converts it to and from XML. FromXml starts from
 * an instance with all fields null and fills OwnerID, DataExtName and DataExtValue only when their
 * elements exist, while the choice part is always handed the whole node. ToXml writes the fields
 * back in the order OwnerID, DataExtName, choice part, DataExtValue, skipping any that are null or
 * not set.
 */
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>Class that represents a(n) DataExtAdd aggregate element.</summary>
	public class DataExtAdd : IDataExtAdd
	{
		/// <summary>The Type that represents this aggregate.</summary>
		ObjectType _type = new ObjectType(typeof(DataExtAdd));

		QBGUIDType _ownerID;
		QBStringType _dataExtName;
		ORListTxnWithMacro _orlistTxnWithMacro;
		QBStringType _dataExtValue;

		/// <summary>
		/// With init false no part is allocated, which FromXml relies on so that absent elements
		/// stay null.
		/// </summary>
		internal DataExtAdd(bool init)
		{
			if (!init) return;

			_ownerID = new QBGUIDType(true);
			_dataExtName = new QBStringType(true);
			_orlistTxnWithMacro = new ORListTxnWithMacro(true);
			_dataExtValue = new QBStringType(true);
		}

		///<summary>Gets the Type object that represents this aggregate</summary>
		public IObjectType Type
		{
			get { return _type; }
		}


		/// <summary>Gets reference to the (optional) ownerID</summary>
		[XmlElement("OwnerID")]
		public IQBGUIDType OwnerID
		{
			get { return _ownerID; }
		}

		/// <summary>Gets reference to the (optional) dataExtName</summary>
		[XmlElement("DataExtName")]
		public IQBStringType DataExtName
		{
			get { return _dataExtName; }
		}

		/// <summary>Gets reference to the (optional) ORListTxnWithMacro</summary>
		[XmlElement("ORListTxnWithMacro")]
		public IORListTxnWithMacro ORListTxnWithMacro
		{
			get { return _orlistTxnWithMacro; }
		}

		/// <summary>Gets reference to the (optional) dataExtValue</summary>
		[XmlElement("DataExtValue")]
		public IQBStringType DataExtValue
		{
			get { return _dataExtValue; }
		}

		internal void ToXml(XmlNode parent)
		{
			if ( _ownerID != null && _ownerID.IsSet() )
			{
				XmlElement name = parent.OwnerDocument.CreateElement("OwnerID");
				string val = _ownerID.ToXmlString();
				if ( val != null ) 
				{
					name.InnerText = val;
				}
				parent.AppendChild(name);
			}

			if ( _dataExtName != null && _dataExtName.IsSet() )
			{
				XmlElement name = parent.OwnerDocument.CreateElement("DataExtName");
				string val = _dataExtName.ToXmlString();
				if ( val != null ) 
				{
					name.InnerText = val;
				}
				parent.AppendChild(name);
			}

			// The choice part writes its own elements straight into parent, with no wrapping
			// element, so its output sits between DataExtName and DataExtValue.
			ORListTxnWithMacro ORListTxnWithMacro = _orlistTxnWithMacro;
			if ( ORListTxnWithMacro != null )
			{
				ORListTxnWithMacro.ToXml(parent);
			}

			// DataExtValue goes last, so it follows whatever elements the choice part wrote.
			if ( _dataExtValue != null && _dataExtValue.IsSet() )
			{
				XmlElement name = parent.OwnerDocument.CreateElement("DataExtValue");
				string val = _dataExtValue.ToXmlString();
				if ( val != null ) 
				{
					name.InnerText = val;
				}
				parent.AppendChild(name);
			}

		}

		internal static DataExtAdd FromXml(XmlNode node)
		{
			DataExtAdd item = new DataExtAdd(false);
			XmlNode tempAttr = null;

			// Only the first OwnerID child is read; the same holds for DataExtName and
			// DataExtValue below.
			XmlElement ownerID = node["OwnerID"];
			if ( ownerID != null )
			{
				tempAttr = ownerID;
				item._ownerID = new QBGUIDType(false);
				item._ownerID.SetAsString(tempAttr.InnerText);
			}

			XmlElement dataExtName = node["DataExtName"];
			if ( dataExtName != null )
			{
				tempAttr = dataExtName;
				item._dataExtName = new QBStringType(false);
				item._dataExtName.SetAsString(tempAttr.InnerText);
			}

			// Called without checking for any element, since the choice part reads its own
			// children from the same node; the field takes whatever that call returns.
			item._orlistTxnWithMacro = Ability.QbfcNet.QbfcNet13.ORListTxnWithMacro.FromXml(node);

			XmlElement dataExtValue = node["DataExtValue"];
			if ( dataExtValue != null )
			{
				tempAttr = dataExtValue;
				item._dataExtValue = new QBStringType(false);
				item._dataExtValue.SetAsString(tempAttr.InnerText);
			}

			return item;
		}

	}
}
