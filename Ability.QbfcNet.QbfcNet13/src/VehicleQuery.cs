/*
 * Represents a vehicle query request and converts it to and from XML on the request's own node. It
 * holds an optional metaData attribute, the list-query selection handled by ORListQuery, and a
 * list of IncludeRetElement names. ORListQuery writes and reads its content directly on that same
 * node, so that content sits beside the IncludeRetElement children rather than inside a wrapper
 * element.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class VehicleQuery : IVehicleQuery
	{
		private QBENmetaDataType _metaData;
		private ORListQuery _orlistQuery;
		private BSTRList _includeRetElementList;

		private ObjectType _type = new ObjectType (typeof(VehicleQuery));

		/// <summary>
		/// With init true all three members are created unset. FromXml uses init false, then
		/// assigns metaData and IncludeRetElement only when found, and always assigns ORListQuery.
		/// </summary>
		internal VehicleQuery (bool init)
		{
			if (!init)
				return;

			QBENmetaDataType metadata = new QBENmetaDataType (true);
			_metaData = metadata;
			ORListQuery orlistquery = new ORListQuery (true);
			_orlistQuery = orlistquery;
			BSTRList includeretelementlist = new BSTRList (true);
			_includeRetElementList = includeretelementlist;
		}

		#region IQBBase Members
		public IObjectType Type
		{
			get { return _type; }
		}
		#endregion

		[XmlAttribute("metaData")]
		public IQBENmetaDataType metaData
		{
			get {
				return  _metaData;
			}
		}
		[XmlElement("ORListQuery")]
		public IORListQuery ORListQuery
		{
			get {
				return  _orlistQuery;
			}
		}
		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList
		{
			get {
				return  _includeRetElementList;
			}
		}

		#region XML Methods
		internal void ToXml (XmlNode parent)
		{
			// metaData becomes an attribute only when its wrapper exists and IsSet is true; its
			// text comes from GetAsString.
			if (_metaData != null && _metaData.IsSet())
			{
				XmlAttribute _metadata = parent.OwnerDocument.CreateAttribute ("metaData");
				_metadata.Value = _metaData.GetAsString();
				parent.Attributes.Append (_metadata);
			}
			ORListQuery orlistquery;
			orlistquery = _orlistQuery;
			if (orlistquery != null)
			{
				orlistquery.ToXml (parent);
			}
			// IncludeRetElement children are appended after whatever ORListQuery.ToXml added, one
			// per string and in list order.
			BSTRList includeretelementlist;
			includeretelementlist = _includeRetElementList;
			if (includeretelementlist != null)
			{
				foreach(string includeretelement in includeretelementlist)
				{
					XmlElement _includeretelement = parent.OwnerDocument.CreateElement ("IncludeRetElement");
					parent.AppendChild(_includeretelement);

					_includeretelement.AppendChild (parent.OwnerDocument.CreateTextNode (includeretelement.ToString ()));
					
				}
			}
		}
		internal static VehicleQuery FromXml (XmlNode node)
		{
			VehicleQuery vehiclequery = new VehicleQuery (false);

			XmlAttribute _metadata;
			if ((_metadata = node.Attributes ["metaData"]) != null)
			{
				vehiclequery._metaData = new QBENmetaDataType(false);
				vehiclequery._metaData.SetAsString(_metadata.Value);
			}
			// This member is assigned without first checking for an element, because
			// ORListQuery.FromXml is given the same node and reads its content from there.
			vehiclequery._orlistQuery = Ability.QbfcNet.QbfcNet13.ORListQuery.FromXml (node);

			XmlNodeList _includeretelementList = node.SelectNodes("IncludeRetElement");
			if (_includeretelementList != null && _includeretelementList.Count > 0) {
				vehiclequery._includeRetElementList = new BSTRList (false);
				foreach (XmlNode _node in _includeretelementList) {
					vehiclequery._includeRetElementList.Add (_node.InnerText);
				}
			}
			return vehiclequery;
		}
		#endregion
	}
}
