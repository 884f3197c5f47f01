/*
 * Pairs a list of PriceLevelPerItem entries with a CurrencyRef, and converts both to and from
 * child elements of a given XML node.
 */
using System.Xml.Serialization;
using System.Xml;
using System;

namespace Ability.QbfcNet.QbfcNet13 {
	public class PriceLevelPerItemCurrency : IPriceLevelPerItemCurrency, IQBBase {
		private PriceLevelPerItemList _priceLevelPerItemList;
		private QBBaseRef _currencyRef;
		
		private ObjectType _type = new ObjectType(typeof(PriceLevelPerItemCurrency));
		
		/// <summary>
		/// With init true, both members start empty; with false, they stay null for FromXml to
		/// fill.
		/// </summary>
		internal PriceLevelPerItemCurrency(bool init) {
			if(!init) return;
			_priceLevelPerItemList = new PriceLevelPerItemList(true);
			_currencyRef = new QBBaseRef(true);
		}
		
		public IObjectType Type {
			get { return _type; }
		}

		[XmlElement("PriceLevelPerItem")]
		public IPriceLevelPerItemList PriceLevelPerItemList {
			get { return _priceLevelPerItemList; }
		}

		[XmlElement("CurrencyRef")]
		public IQBBaseRef CurrencyRef {
			get { return _currencyRef; }
		}

		
		internal void ToXml(XmlNode parent) {
			{ var list = _priceLevelPerItemList; 
				if(list != null) foreach(var item in list) {
					// Each entry gets its own PriceLevelPerItem element, appended before it is
					// filled. An entry that writes nothing therefore still leaves an empty
					// element, unlike CurrencyRef below. The cast throws if an item is not a
					// PriceLevelPerItem.
					var element = parent.OwnerDocument.CreateElement("PriceLevelPerItem");
					parent.AppendChild(element);
					((PriceLevelPerItem)item).ToXml(element); 
				}
			}
			
			{ var val = _currencyRef;
				if(val != null) {
					var element = parent.OwnerDocument.CreateElement("CurrencyRef");
					val.ToXml(element);
					if(element.HasChildNodes) parent.AppendChild(element);
				}
			}

		}
		
		internal static PriceLevelPerItemCurrency FromXml(XmlNode node) {
			var ret = new PriceLevelPerItemCurrency(false);
			
			{ var elements = node.SelectNodes("PriceLevelPerItem");
				// With no matching children, the list stays null rather than empty, and ToXml then
				// writes no entries.
				if(elements != null && elements.Count > 0) {
					ret._priceLevelPerItemList = new PriceLevelPerItemList(false);
					foreach(XmlNode element in elements) {
						ret._priceLevelPerItemList.Add(PriceLevelPerItem.FromXml(element));  
					}
				}
			}
			
			{ var element = node["CurrencyRef"];
				if(element != null) { 
					ret._currencyRef = QBBaseRef.FromXml(element);
				}
			}
			
			return ret;
		}
	}
}
