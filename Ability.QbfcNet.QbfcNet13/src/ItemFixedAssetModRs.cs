/*
 * Holds a response's four status attributes plus an optional ItemFixedAssetRet and ErrorRecovery,
 * and converts them to and from XML. FromXml reads the attributes and the two child elements, and
 * ToXml writes them back in the same form.
 */
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ItemFixedAssetModRs : IItemFixedAssetModRs
	{
		private ItemFixedAssetRet _itemFixedAssetRet;
		private ErrorRecovery _errorRecovery;
		private string _requestID, _statusSeverity, _statusMessage;
		private int _statusCode;
		private ResponseType _type = new ResponseType(typeof(ItemFixedAssetModRs));

		internal ItemFixedAssetModRs(bool init)
		{
			if (!init) return;
			_itemFixedAssetRet = new ItemFixedAssetRet(true);
			_errorRecovery = new ErrorRecovery(true);
		}

		public IResponseType Type { get { return _type; } }
		/// <summary>
		/// These three members throw NotImplementedException on every read, so code that handles
		/// responses generically must not touch them for this type.
		/// </summary>
		public string iteratorID { get { throw new System.NotImplementedException("Iterators are not supported for this response"); } }
		public int iteratorRemainingCount { get { throw new System.NotImplementedException("Iterators are not supported for this response"); } }
		public int retCount { get { throw new System.NotImplementedException("retCount is not supported for this response"); } }
		/// <summary>
		/// Returns the same object as ItemFixedAssetRet, which is null after FromXml when that
		/// element was missing.
		/// </summary>
		public IQBBase Detail { get { return ItemFixedAssetRet; } }
		public string RequestID { get { return _requestID; } }
		public int StatusCode { get { return _statusCode; } }
		public string StatusSeverity { get { return _statusSeverity; } }
		public string StatusMessage { get { return _statusMessage; } }
		public IItemFixedAssetRet ItemFixedAssetRet { get { return _itemFixedAssetRet; } }
		public IErrorRecovery ErrorRecovery { get { return _errorRecovery; } }

		internal void ToXml(XmlNode parent)
		{
			XmlElement e;
			// All four status attributes are written on every call, even when none was ever read;
			// a fresh instance writes statusCode as 0.
			foreach (var a in new[] { new[] { "requestID", _requestID }, new[] { "statusCode", _statusCode.ToString() }, new[] { "statusSeverity", _statusSeverity }, new[] { "statusMessage", _statusMessage } }) { XmlAttribute xa = parent.OwnerDocument.CreateAttribute(a[0]); xa.Value = a[1]; parent.Attributes.Append(xa); }
			if (_itemFixedAssetRet != null) { e = parent.OwnerDocument.CreateElement("ItemFixedAssetRet"); _itemFixedAssetRet.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
			if (_errorRecovery != null) { e = parent.OwnerDocument.CreateElement("ErrorRecovery"); _errorRecovery.ToXml(e); if (e.HasChildNodes) parent.AppendChild(e); }
		}

		internal static ItemFixedAssetModRs FromXml(XmlNode node)
		{
			ItemFixedAssetModRs obj = new ItemFixedAssetModRs(false);
			XmlElement el;
			// The ?. turns a missing attribute into null instead of throwing. int.TryParse leaves
			// _statusCode at 0 when the attribute is missing or not an integer, for example
			// statusCode="abc".
			obj._requestID = node.Attributes["requestID"]?.Value; int.TryParse(node.Attributes["statusCode"]?.Value, out obj._statusCode);
			obj._statusSeverity = node.Attributes["statusSeverity"]?.Value; obj._statusMessage = node.Attributes["statusMessage"]?.Value;
			el = node["ItemFixedAssetRet"]; if (el != null) obj._itemFixedAssetRet = global::Ability.QbfcNet.QbfcNet13.ItemFixedAssetRet.FromXml(el);
			el = node["ErrorRecovery"]; if (el != null) obj._errorRecovery = global::Ability.QbfcNet.QbfcNet13.ErrorRecovery.FromXml(el);
			return obj;
		}
	}
}
