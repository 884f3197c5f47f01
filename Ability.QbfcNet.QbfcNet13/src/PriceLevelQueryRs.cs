/*
 * Holds the reply to a price level query: status attributes, a retCount, and any number of
 * PriceLevelRet records. FromXml reads each attribute that is present and collects every
 * PriceLevelRet child into a list. ToXml writes them back onto a node in the same shape. Detail
 * exposes the record list, and the iterator members throw NotImplementedException.
 */
using System.Linq;
using System.Xml.Serialization;
using System.Xml;
using System;

namespace Ability.QbfcNet.QbfcNet13 {
	public class PriceLevelQueryRs : IPriceLevelQueryRs, IResponse {
		private string _requestID;
		private int _statusCode;
		private string _statusSeverity;
		private string _statusMessage;
		private int _retCount;
		private PriceLevelRetList _priceLevelRetList;
		
		private ResponseType _type = new ResponseType(typeof(PriceLevelQueryRs));
		
		/// <summary>
		/// Only the record list is created when init is true; FromXml passes false, so the list
		/// stays null when no records arrive.
		/// </summary>
		internal PriceLevelQueryRs(bool init) {
			if(!init) return;
			_priceLevelRetList = new PriceLevelRetList(true);
		}
		
		public IResponseType Type {
			get { return _type; }
		}

		public string iteratorID {
			get { throw new NotImplementedException("Iterators are not supported for this response"); }
		}

		public int iteratorRemainingCount {
			get { throw new NotImplementedException("Iterators are not supported for this response"); }
		}

		
		/// <summary>
		/// Returns the whole list, so callers see every record rather than a single one.
		/// </summary>
		public IQBBase Detail {
			get { return PriceLevelRetList; }
		}

		[XmlAttribute("requestID")]
		public string RequestID {
			get { return _requestID; }
		}

		[XmlAttribute("statusCode")]
		public int StatusCode {
			get { return _statusCode; }
		}

		[XmlAttribute("statusSeverity")]
		public string StatusSeverity {
			get { return _statusSeverity; }
		}

		[XmlAttribute("statusMessage")]		
		public string StatusMessage {
			get { return _statusMessage; }
		}

		[XmlAttribute("retCount")]
		public int retCount {
			get { return _retCount; }
		}

		[XmlElement("PriceLevelRet")]
		public IPriceLevelRetList PriceLevelRetList {
			get { return _priceLevelRetList; }
		}

		
		/// <summary>
		/// statusCode and retCount are always written; null strings left by FromXml for absent
		/// attributes are left out.
		/// </summary>
		internal void ToXml(XmlNode parent) {
			if(_requestID != null) {
				var attrRequestID = parent.OwnerDocument.CreateAttribute("requestID");
				attrRequestID.Value = _requestID.ToString();
				parent.Attributes.Append(attrRequestID);
			}

			// statusCode and retCount are written even when unset, as 0; the string attributes are
			// skipped when null.
			var attrstatusCode = parent.OwnerDocument.CreateAttribute("statusCode");
			attrstatusCode.Value = _statusCode.ToString();
			parent.Attributes.Append(attrstatusCode);

			if(_statusSeverity != null) {
				var attrstatusSeverity = parent.OwnerDocument.CreateAttribute("statusSeverity");
				attrstatusSeverity.Value = _statusSeverity.ToString();
				parent.Attributes.Append(attrstatusSeverity);
			}

			if(_statusMessage != null) {
				var attrstatusMessage = parent.OwnerDocument.CreateAttribute("statusMessage");
				attrstatusMessage.Value = _statusMessage.ToString();
				parent.Attributes.Append(attrstatusMessage);
			}

			// retCount is written from the stored field, not counted from the list, so it can
			// differ from the number of PriceLevelRet elements that follow. For example, a value
			// read as 2 alongside three records is written back as 2.
			var attrretCount = parent.OwnerDocument.CreateAttribute("retCount");
			attrretCount.Value = _retCount.ToString();
			parent.Attributes.Append(attrretCount);

			{ var list = _priceLevelRetList; 
				// A null list writes no records. Each element is appended to parent before the
				// record fills it, so it stays even if the record writes nothing.
				if(list != null) foreach(var item in list) { 
					var element = parent.OwnerDocument.CreateElement("PriceLevelRet");
					parent.AppendChild(element);
					((PriceLevelRet)item).ToXml(element); 
				}
			}

		}
		
		internal static PriceLevelQueryRs FromXml(XmlNode node) {
			var ret = new PriceLevelQueryRs(false);
			
			{ var attr = node.Attributes["requestID"];
				if(attr != null) { ret._requestID = attr.Value; }
			}
			
			{ var attr = node.Attributes["statusCode"];
				int val;
				// A missing or non-numeric statusCode leaves the value at 0.
				if(attr != null && int.TryParse(attr.Value, out val)) { ret._statusCode = val; }
			}
			
			{ var attr = node.Attributes["statusSeverity"];
				if(attr != null) { ret._statusSeverity = attr.Value; }
			}
			
			{ var attr = node.Attributes["statusMessage"];
				if(attr != null) { ret._statusMessage = attr.Value; }
			}
			
			{ var attr = node.Attributes["retCount"];
				int val;
				// retCount comes from the attribute alone; a missing or bad value leaves 0 even
				// when records follow.
				if(attr != null && int.TryParse(attr.Value, out val)) { ret._retCount = val; }
			}
			
			{ var elements = node.SelectNodes("PriceLevelRet");
				// SelectNodes matches only direct children named PriceLevelRet and keeps their
				// document order in the list.
				if(elements != null && elements.Count > 0) {
					ret._priceLevelRetList = new PriceLevelRetList(false);
					foreach(XmlNode element in elements) {
						ret._priceLevelRetList.Add(PriceLevelRet.FromXml(element));  
					}
				}
			}
			
			return ret;
		}
	}
}
