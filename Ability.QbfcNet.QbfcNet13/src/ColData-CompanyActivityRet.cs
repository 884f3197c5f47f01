/*
 * Converts report column data, column descriptions with their titles, callback details and company
 * activity times between objects and XML nodes. Each class keeps its fields as wrapper objects and
 * exposes them through read-only interface properties. Each class also pairs an internal ToXml,
 * which writes the set fields onto a given parent node, with a static FromXml, which builds an
 * instance from a node. Constructing with init true gives every field a fresh wrapper. FromXml
 * constructs with init false and creates wrappers only for attributes or elements that are
 * present, so absent data stays null. The list classes create initialized items through Append,
 * and ColDesc nests ColTitle items inside its own XML.
 */
using System;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Holds one cell of column data as three attributes on a single XML element: column id, value
	/// and data type.
	/// </summary>
	public class ColData :
		IColData,
		IQBBase
	{
		/// <summary>
		/// Null when the instance came from FromXml and the node had no colID attribute; ToXml then
		/// omits it.
		/// </summary>
		private QBIntType _colID;
		private QBStringType _value;
		private QBENdataTypeType _dataType;

		#region Implementation of IQBBase

		private ObjectType _type = new ObjectType(typeof(ColData));
		public IObjectType Type
		{
			get { return _type; }
		}
		#endregion Implementation of IQBBase

		/// <summary>
		/// With init false every field stays null; FromXml relies on this so that only attributes
		/// found in the node get a wrapper.
		/// </summary>
		internal ColData(bool init)
		{
			if(!init)
				return;
			_colID = new QBIntType(true);
			_value = new QBStringType(true);
			_dataType = new QBENdataTypeType(true);
		}

		[XmlAttribute("colID")]
		public IQBIntType colID { get { return _colID; } }

		[XmlAttribute("value")]
		public IQBStringType value { get { return _value; } }

		[XmlAttribute("dataType")]
		public IQBENdataTypeType dataType { get { return _dataType; } }

		/// <summary>
		/// Writes fields as attributes of parent, not as child elements, and skips any field that
		/// is null or not set. parent must belong to a document, because its OwnerDocument creates
		/// the attributes. For example, an instance read from a node carrying only colID has null
		/// value and dataType, so writing it back emits only the colID attribute.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if(_colID != null && _colID.IsSet())
			{
				XmlAttribute tmp = parent.OwnerDocument.CreateAttribute("colID");
				tmp.Value = _colID.ToString();
				parent.Attributes.Append(tmp);
			}
			if(_value != null && _value.IsSet())
			{
				XmlAttribute tmp = parent.OwnerDocument.CreateAttribute("value");
				tmp.Value = _value.ToString();
				parent.Attributes.Append(tmp);
			}
			if(_dataType != null && _dataType.IsSet())
			{
				XmlAttribute tmp = parent.OwnerDocument.CreateAttribute("dataType");
				// dataType is written through GetAsString, while colID and value use ToString.
				tmp.Value = _dataType.GetAsString();
				parent.Attributes.Append(tmp);
			}
		}

		/// <summary>
		/// Looks up each attribute by name. A missing attribute leaves its field null instead of
		/// creating an unset wrapper, so ToXml later writes back only what was read.
		/// </summary>
		internal static ColData FromXml(XmlNode node)
		{
			ColData ret = new ColData(false);
			{
				XmlAttribute tmpAttr;
				if((tmpAttr = node.Attributes["colID"]) != null)
				{
					ret._colID = new QBIntType(false);
					ret._colID.SetAsString(tmpAttr.Value);
				}
			}
			{
				XmlAttribute tmpAttr;
				if((tmpAttr = node.Attributes["value"]) != null)
				{
					ret._value = new QBStringType(false);
					ret._value.SetAsString(tmpAttr.Value);
				}
			}
			{
				XmlAttribute tmpAttr;
				if((tmpAttr = node.Attributes["dataType"]) != null)
				{
					ret._dataType = new QBENdataTypeType(false);
					ret._dataType.SetAsString(tmpAttr.Value);
				}
			}
			return ret;
		}
	}

	public class ColDataList :
		QBBaseListType<IColData>,
		IColDataList,
		IQBBase
	{
		#region Implementation of IQBBase

		private ObjectType _type = new ObjectType(typeof(ColDataList));
		public override IObjectType Type
		{
			get { return _type; }
		}
		#endregion Implementation of IQBBase

		/// <summary>
		/// The init flag is not used by this constructor.
		/// </summary>
		internal ColDataList(bool init)
		{
		}

		/// <summary>
		/// Adds a ColData built with init true and returns it, so the caller can set its fields in
		/// place after it is already in the list.
		/// </summary>
		public override IColData Append()
		{
			ColData tmp = new ColData(true);
			Add(tmp);
			return tmp;
		}
	}

	/// <summary>
	/// Describes one column: colID and dataType attributes, any number of ColTitle child elements
	/// and one ColType child element.
	/// </summary>
	public class ColDesc :
		IColDesc,
		IQBBase
	{
		private QBIntType _colID;
		private QBENdataTypeType _dataType;
		private ColTitleList _colTitleList;
		private QBENColTypeType _colType;

		#region Implementation of IQBBase

		private ObjectType _type = new ObjectType(typeof(ColDesc));
		public IObjectType Type
		{
			get { return _type; }
		}
		#endregion Implementation of IQBBase

		internal ColDesc(bool init)
		{
			if(!init)
				return;
			_colID = new QBIntType(true);
			_dataType = new QBENdataTypeType(true);
			_colTitleList = new ColTitleList(true);
			_colType = new QBENColTypeType(true);
		}

		[XmlAttribute("colID")]
		public IQBIntType colID { get { return _colID; } }

		[XmlAttribute("dataType")]
		public IQBENdataTypeType dataType { get { return _dataType; } }

		[XmlElement("ColTitle")]
		public IColTitleList ColTitleList { get { return _colTitleList; } }

		[XmlElement("ColType")]
		public IQBENColTypeType ColType { get { return _colType; } }


		/// <summary>
		/// Adds the attributes to parent first, then one ColTitle element for each list item, then
		/// ColType, so the child order in the output follows this sequence. A null title list
		/// writes no ColTitle elements.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if(_colID != null && _colID.IsSet())
			{
				XmlAttribute tmp = parent.OwnerDocument.CreateAttribute("colID");
				tmp.Value = _colID.ToString();
				parent.Attributes.Append(tmp);
			}
			if(_dataType != null && _dataType.IsSet())
			{
				XmlAttribute tmp = parent.OwnerDocument.CreateAttribute("dataType");
				tmp.Value = _dataType.GetAsString();
				parent.Attributes.Append(tmp);
			}
			{
				ColTitleList tmp = _colTitleList;
				if(tmp != null)
					foreach (ColTitle item in tmp)
					{
						// The element is attached to parent before the item adds its own
						// attributes to it.
						XmlElement tmp2 = parent.OwnerDocument.CreateElement("ColTitle");
						parent.AppendChild(tmp2);
						item.ToXml(tmp2);
					}
			}
			if(_colType != null && _colType.IsSet())
			{
				XmlElement node = parent.OwnerDocument.CreateElement("ColType");
				// When ToXmlString returns null, the ColType element is still appended but has no
				// text.
				string tmp = _colType.ToXmlString();
				if(tmp != null)
					node.InnerText = tmp;
				parent.AppendChild(node);
			}
		}

		internal static ColDesc FromXml(XmlNode node)
		{
			ColDesc ret = new ColDesc(false);
			{
				XmlAttribute tmpAttr;
				if((tmpAttr = node.Attributes["colID"]) != null)
				{
					ret._colID = new QBIntType(false);
					ret._colID.SetAsString(tmpAttr.Value);
				}
			}
			{
				XmlAttribute tmpAttr;
				if((tmpAttr = node.Attributes["dataType"]) != null)
				{
					ret._dataType = new QBENdataTypeType(false);
					ret._dataType.SetAsString(tmpAttr.Value);
				}
			}
			{
				// The relative XPath matches only direct children named ColTitle. When there are
				// none, the title list stays null rather than empty.
				XmlNodeList tmpNodeList = node.SelectNodes("ColTitle");
				if(tmpNodeList != null && tmpNodeList.Count > 0)
				{
					ret._colTitleList = new ColTitleList(false);
					foreach (XmlNode tmp in tmpNodeList)
					{
						ret._colTitleList.Add(ColTitle.FromXml(tmp));
					}
				}
			}
			{
				XmlNode tmpNode;
				// The indexer returns the first child element named ColType, so any later ColType
				// elements are ignored.
				if((tmpNode = node["ColType"]) != null)
				{
					ret._colType = new QBENColTypeType(false);
					ret._colType.SetAsString(tmpNode.InnerText);
				}
			}
			return ret;
		}
	}

	public class ColDescList :
		QBBaseListType<IColDesc>,
		IColDescList,
		IQBBase
	{
		#region Implementation of IQBBase

		private ObjectType _type = new ObjectType(typeof(ColDescList));
		public override IObjectType Type
		{
			get { return _type; }
		}
		#endregion Implementation of IQBBase

		/// <summary>
		/// The init flag is not used by this constructor.
		/// </summary>
		internal ColDescList(bool init)
		{
		}

		/// <summary>
		/// Adds a ColDesc built with init true, including an empty title list holder, and returns
		/// it for the caller to fill.
		/// </summary>
		public override IColDesc Append()
		{
			ColDesc tmp = new ColDesc(true);
			Add(tmp);
			return tmp;
		}
	}

	/// <summary>
	/// One title entry of a column, stored as titleRow and value attributes on its own ColTitle
	/// element.
	/// </summary>
	public class ColTitle :
		IColTitle,
		IQBBase
	{
		private QBIntType _titleRow;
		private QBStringType _value;

		#region Implementation of IQBBase

		private ObjectType _type = new ObjectType(typeof(ColTitle));
		public IObjectType Type
		{
			get { return _type; }
		}
		#endregion Implementation of IQBBase

		internal ColTitle(bool init)
		{
			if(!init)
				return;
			_titleRow = new QBIntType(true);
			_value = new QBStringType(true);
		}

		[XmlAttribute("titleRow")]
		public IQBIntType titleRow { get { return _titleRow; } }

		[XmlAttribute("value")]
		public IQBStringType value { get { return _value; } }

		/// <summary>
		/// Uses the same pattern as ColData: attributes only, and null or unset fields are skipped.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if(_titleRow != null && _titleRow.IsSet())
			{
				XmlAttribute tmp = parent.OwnerDocument.CreateAttribute("titleRow");
				tmp.Value = _titleRow.ToString();
				parent.Attributes.Append(tmp);
			}
			if(_value != null && _value.IsSet())
			{
				XmlAttribute tmp = parent.OwnerDocument.CreateAttribute("value");
				tmp.Value = _value.ToString();
				parent.Attributes.Append(tmp);
			}
		}

		/// <summary>
		/// An attribute that is absent leaves its field null, matching what ToXml would skip on
		/// output.
		/// </summary>
		internal static ColTitle FromXml(XmlNode node)
		{
			ColTitle ret = new ColTitle(false);
			{
				XmlAttribute tmpAttr;
				if((tmpAttr = node.Attributes["titleRow"]) != null)
				{
					ret._titleRow = new QBIntType(false);
					ret._titleRow.SetAsString(tmpAttr.Value);
				}
			}
			{
				XmlAttribute tmpAttr;
				if((tmpAttr = node.Attributes["value"]) != null)
				{
					ret._value = new QBStringType(false);
					ret._value.SetAsString(tmpAttr.Value);
				}
			}
			return ret;
		}
	}

	public class ColTitleList :
		QBBaseListType<IColTitle>,
		IColTitleList,
		IQBBase
	{
		#region Implementation of IQBBase

		private ObjectType _type = new ObjectType(typeof(ColTitleList));
		public override IObjectType Type
		{
			get { return _type; }
		}
		#endregion Implementation of IQBBase

		internal ColTitleList(bool init)
		{
		}

		/// <summary>
		/// Adds a ColTitle built with init true and returns it so its attributes can be set.
		/// </summary>
		public override IColTitle Append()
		{
			ColTitle tmp = new ColTitle(true);
			Add(tmp);
			return tmp;
		}
	}

	/// <summary>
	/// Combines an AppName child element with the ORProgCLSID data, both stored under the same
	/// parent node.
	/// </summary>
	public class COMCallbackInfo :
		ICOMCallbackInfo,
		IQBBase
	{
		private QBStringType _appName;
		private ORProgCLSID _orprogCLSID;

		#region Implementation of IQBBase

		private ObjectType _type = new ObjectType(typeof(COMCallbackInfo));
		public IObjectType Type
		{
			get { return _type; }
		}
		#endregion Implementation of IQBBase

		internal COMCallbackInfo(bool init)
		{
			if(!init)
				return;
			_appName = new QBStringType(true);
			_orprogCLSID = new ORProgCLSID(true);
		}

		[XmlElement("AppName")]
		public IQBStringType AppName { get { return _appName; } }

		[XmlElement("ORProgCLSID")]
		public IORProgCLSID ORProgCLSID { get { return _orprogCLSID; } }

		/// <summary>
		/// AppName becomes a child element. ORProgCLSID writes itself straight into the same parent
		/// rather than into a wrapper element of its own.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if(_appName != null && _appName.IsSet())
			{
				XmlElement node = parent.OwnerDocument.CreateElement("AppName");
				string tmp = _appName.ToXmlString();
				if(tmp != null)
					node.InnerText = tmp;
				parent.AppendChild(node);
			}
			{
				ORProgCLSID tmp = _orprogCLSID;
				if(tmp != null)
					tmp.ToXml(parent);
			}
		}

		internal static COMCallbackInfo FromXml(XmlNode node)
		{
			COMCallbackInfo ret = new COMCallbackInfo(false);
			{
				XmlNode tmpNode;
				if((tmpNode = node["AppName"]) != null)
				{
					ret._appName = new QBStringType(false);
					ret._appName.SetAsString(tmpNode.InnerText);
				}
			}
			{
				// ORProgCLSID.FromXml reads from this same node, mirroring how ToXml writes into
				// the shared parent. A null result leaves the field null.
				ORProgCLSID tmp = Ability.QbfcNet.QbfcNet13.ORProgCLSID.FromXml(node);
				if(tmp != null)
					ret._orprogCLSID = tmp;
			}
			return ret;
		}
	}

	/// <summary>
	/// Holds two date-time values that are carried as the child elements LastRestoreTime and
	/// LastCondenseTime.
	/// </summary>
	public class CompanyActivityRet :
		ICompanyActivityRet,
		IQBBase
	{
		private QBDateTimeType _lastRestoreTime;
		private QBDateTimeType _lastCondenseTime;

		#region Implementation of IQBBase

		private ObjectType _type = new ObjectType(typeof(CompanyActivityRet));
		public IObjectType Type
		{
			get { return _type; }
		}
		#endregion Implementation of IQBBase

		internal CompanyActivityRet(bool init)
		{
			if(!init)
				return;
			_lastRestoreTime = new QBDateTimeType(true);
			_lastCondenseTime = new QBDateTimeType(true);
		}

		[XmlElement("LastRestoreTime")]
		public IQBDateTimeType LastRestoreTime { get { return _lastRestoreTime; } }

		[XmlElement("LastCondenseTime")]
		public IQBDateTimeType LastCondenseTime { get { return _lastCondenseTime; } }

		/// <summary>
		/// Writes each time as a child element whose text comes from ToXmlString. A null or unset
		/// value produces no element, and a null string produces an empty one.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			if(_lastRestoreTime != null && _lastRestoreTime.IsSet())
			{
				XmlElement node = parent.OwnerDocument.CreateElement("LastRestoreTime");
				string tmp = _lastRestoreTime.ToXmlString();
				if(tmp != null)
					node.InnerText = tmp;
				parent.AppendChild(node);
			}
			if(_lastCondenseTime != null && _lastCondenseTime.IsSet())
			{
				XmlElement node = parent.OwnerDocument.CreateElement("LastCondenseTime");
				string tmp = _lastCondenseTime.ToXmlString();
				if(tmp != null)
					node.InnerText = tmp;
				parent.AppendChild(node);
			}
		}

		/// <summary>
		/// Only the first element of each name is read, and its inner text goes unchanged to
		/// SetAsString. A missing element leaves its field null.
		/// </summary>
		internal static CompanyActivityRet FromXml(XmlNode node)
		{
			CompanyActivityRet ret = new CompanyActivityRet(false);
			{
				XmlNode tmpNode;
				if((tmpNode = node["LastRestoreTime"]) != null)
				{
					ret._lastRestoreTime = new QBDateTimeType(false);
					ret._lastRestoreTime.SetAsString(tmpNode.InnerText);
				}
			}
			{
				XmlNode tmpNode;
				if((tmpNode = node["LastCondenseTime"]) != null)
				{
					ret._lastCondenseTime = new QBDateTimeType(false);
					ret._lastCondenseTime.SetAsString(tmpNode.InnerText);
				}
			}
			return ret;
		}
	}
}
