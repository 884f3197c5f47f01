/*
 * Describes a price level query: an optional metaData attribute, the filter choice held by
 * ORPriceLevelQuery, and a list of IncludeRetElement names. ToXml and FromXml map these onto a
 * single XML node. The filter's own elements are written and read directly at that node's level
 * rather than inside a wrapper.
 */
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System;

namespace Ability.QbfcNet.QbfcNet13 {
	public class PriceLevelQuery : IPriceLevelQuery, IQBBase {
		private QBENmetaDataType _metaData;
		private ORPriceLevelQuery _orpriceLevelQuery;
		private BSTRList _includeRetElementList;
		
		private ObjectType _type = new ObjectType(typeof(PriceLevelQuery));
		
		internal PriceLevelQuery(bool init) {
			if(!init) return;
			_metaData = new QBENmetaDataType(true);
			_orpriceLevelQuery = new ORPriceLevelQuery(true);
			_includeRetElementList = new BSTRList(true);
		}
		
		public IObjectType Type {
			get { return _type; }
		}

		[XmlAttribute("metaData")]
		public IQBENmetaDataType metaData {
			get { return _metaData; }
		}

		[XmlElement("ORPriceLevelQuery")]
		public IORPriceLevelQuery ORPriceLevelQuery {
			get { return _orpriceLevelQuery; }
		}

		[XmlElement("IncludeRetElement")]
		public IBSTRList IncludeRetElementList {
			get { return _includeRetElementList; }
		}

		
		internal void ToXml(XmlNode parent) {
			// metaData is written only when it exists and IsSet reports true; a null field is
			// skipped.
			if(_metaData?.IsSet() ?? false) {
				var attrMetaData = parent.OwnerDocument.CreateAttribute("metaData");
				attrMetaData.Value = _metaData.GetAsString();
				parent.Attributes.Append(attrMetaData); }

			{ var val = _orpriceLevelQuery;
				if(val != null) {
					// No wrapper element is made here, because the filter writes straight into
					// parent; this is why FromXml below passes the same node.
					val.ToXml(parent); 
				}
			}
			
			{ var list = _includeRetElementList; 
				if(list != null) foreach(var item in list) {
					var element = parent.OwnerDocument.CreateElement("IncludeRetElement");
					parent.AppendChild(element);
					// Each name becomes its own IncludeRetElement element, holding the item's
					// string as text.
					element.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString())); 
				}
			}
		}
		
		internal static PriceLevelQuery FromXml(XmlNode node) {
			var ret = new PriceLevelQuery(false);
			
			{ var attr = node.Attributes["metaData"];
				if(attr != null) { 
					ret._metaData = new QBENmetaDataType(false);
					ret._metaData.SetAsString(attr.Value);
				}
			}
			
			{ ret._orpriceLevelQuery = Ability.QbfcNet.QbfcNet13.ORPriceLevelQuery.FromXml(node); 
			}
			
			{ var elements = node.SelectNodes("IncludeRetElement");
				if(elements != null && elements.Count > 0) {
					ret._includeRetElementList = new BSTRList(false);
					foreach(XmlNode element in elements) {
						// InnerText keeps only the element's text, so an empty element adds an
						// empty string to the list.
						ret._includeRetElementList.Add(element.InnerText);  
					}
				}
			}
			
			return ret;
		}
	}
}
