using System.Xml.Serialization;

using System.Xml;
namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// A concrete implementation of the <see cref="IListMergeRs"/>.
	/// Represents an <see cref="IResponse"/> originating from the <see cref="IListMerge"/>.
	/// </summary>
	public class ListMergeRs : IListMergeRs
	{
		#region implemented interfaces
		/// <summary>
		/// <see cref="IResponse.Type"/>
		/// </summary>
		public IResponseType Type { get { return _type; } }


		/// <summary>
		/// <see cref="IResponse.iteratorID"/>
		/// </summary>
		public string iteratorID { get { throw new System.NotImplementedException("Iterators are not supported for this response"); } }


		/// <summary>
		/// <see cref="IResponse.iteratorRemainingCount"/>
		/// </summary>
		public int iteratorRemainingCount { get { throw new System.NotImplementedException("Iterators are not supported for this response"); } }


		/// <summary>
		/// <see cref="IResponse.retCount"/>
		/// </summary>
		public int retCount { get { throw new System.NotImplementedException("retCount is not supported for this response"); } }


		/// <summary>
		/// <see cref="IResponse.Detail"/>
		/// </summary>
		public IQBBase Detail { get { return ListMergeType; } }
		#endregion implemented interfaces


		#region private members
		/// <summary>
		/// Describes this response's runtime type for callers that switch on IResponse.Type.
		/// </summary>
		private ResponseType _type = new ResponseType(typeof(ListMergeRs));
		#endregion private members


		#region constructor
		/// <summary>
		/// With init true every child starts as an empty placeholder ready to be filled and
		/// written. FromXml passes false so that only elements found in the XML are assigned and
		/// the rest stay null.
		/// </summary>
		internal ListMergeRs(bool init)
		{
			if (!init)
				return;
			_listMergeType = new QBENListMergeTypeType(true);
			_mergedFrom = new MergedFrom(true);
			_mergedTo = new MergedTo(true);
		}
		#endregion constructor


		#region public properties

		#region attributes

		private string _requestID;
		/// <summary>
		/// &lt;&lt;xml attribute&gt;&gt; For a complete description of this attribute see: <see cref="IListMergeRs.RequestID"/> 
		/// </summary>
		[XmlAttribute("requestID")]
		public string RequestID {get{return _requestID;}}

		private int _statusCode;
		/// <summary>
		/// &lt;&lt;xml attribute&gt;&gt; For a complete description of this attribute see: <see cref="IListMergeRs.StatusCode"/> 
		/// </summary>
		[XmlAttribute("statusCode")]
		public int StatusCode {get{return _statusCode;}}

		private string _statusSeverity;
		/// <summary>
		/// &lt;&lt;xml attribute&gt;&gt; For a complete description of this attribute see: <see cref="IListMergeRs.StatusSeverity"/> 
		/// </summary>
		[XmlAttribute("statusSeverity")]
		public string StatusSeverity {get{return _statusSeverity;}}

		private string _statusMessage;
		/// <summary>
		/// &lt;&lt;xml attribute&gt;&gt; For a complete description of this attribute see: <see cref="IListMergeRs.StatusMessage"/> 
		/// </summary>
		[XmlAttribute("statusMessage")]
		public string StatusMessage {get{return _statusMessage;}}
		#endregion attributes

		#region elements

		private QBENListMergeTypeType _listMergeType;
		/// <summary>
		/// &lt;&lt;xml element&gt;&gt; For a complete description of this element see: <see cref="IListMergeRs.ListMergeType"/> 
		/// </summary>
		[XmlElement("ListMergeType")]
		public IQBENListMergeTypeType ListMergeType {get{return _listMergeType;}}

		private MergedFrom _mergedFrom;
		/// <summary>
		/// &lt;&lt;xml element&gt;&gt; For a complete description of this element see: <see cref="IListMergeRs.MergedFrom"/> 
		/// </summary>
		[XmlElement("MergedFrom")]
		public IMergedFrom MergedFrom {get{return _mergedFrom;}}

		private MergedTo _mergedTo;
		/// <summary>
		/// &lt;&lt;xml element&gt;&gt; For a complete description of this element see: <see cref="IListMergeRs.MergedTo"/> 
		/// </summary>
		[XmlElement("MergedTo")]
		public IMergedTo MergedTo {get{return _mergedTo;}}
		#endregion elements

		#endregion public properties


		#region private methods

		/// <summary>
		/// Writes the four status attributes first, then the child elements in the order
		/// ListMergeType, MergedFrom, MergedTo.
		/// </summary>
		internal void ToXml(XmlNode parent)
		{
			#region attributes
			XmlAttribute attribute;

			if (_requestID != null)
			{
				attribute = parent.OwnerDocument.CreateAttribute("requestID");
				attribute.Value = _requestID.ToString();
				parent.Attributes.Append(attribute);
			}

			attribute = parent.OwnerDocument.CreateAttribute("statusCode");
			attribute.Value = _statusCode.ToString();
			parent.Attributes.Append(attribute);

			if (_statusSeverity != null)
			{
				attribute = parent.OwnerDocument.CreateAttribute("statusSeverity");
				attribute.Value = _statusSeverity.ToString();
				parent.Attributes.Append(attribute);
			}

			if (_statusMessage != null)
			{
				attribute = parent.OwnerDocument.CreateAttribute("statusMessage");
				attribute.Value = _statusMessage.ToString();
				parent.Attributes.Append(attribute);
			}
			#endregion attributes

			#region elements

			#region listMergeType

			// Only a value marked as set is written, so an untouched placeholder produces no
			// ListMergeType element.
			if (_listMergeType != null && _listMergeType.IsSet())
			{
				var element = parent.OwnerDocument.CreateElement("ListMergeType");
				var value = _listMergeType.ToXmlString();
				// A null string still leaves an empty ListMergeType element in place.
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}

			#endregion listMergeType

			#region mergedFrom

			// The field is null when FromXml found no MergedFrom element, so the null check skips
			// it.
			var mergedFrom = _mergedFrom;
			if (mergedFrom != null)
			{
				var element = parent.OwnerDocument.CreateElement("MergedFrom");
				mergedFrom.ToXml(element);
				// The wrapper is attached only if the child wrote something, so an empty
				// MergedFrom element never appears.
				if (element.HasChildNodes)
					parent.AppendChild(element);
			}

			#endregion mergedFrom

			#region mergedTo

			var mergedTo = _mergedTo;
			if (mergedTo != null)
			{
				var element = parent.OwnerDocument.CreateElement("MergedTo");
				mergedTo.ToXml(element);
				if (element.HasChildNodes)
					parent.AppendChild(element);
			}

			#endregion mergedTo

			#endregion elements
		}

		/// <summary>
		/// Builds an instance holding only what the node contains. Attributes or elements that are
		/// absent leave their fields at null or zero.
		/// </summary>
		internal static ListMergeRs FromXml(XmlNode node)
		{
			var listMergeRs = new ListMergeRs(false);


			#region attributes

			XmlAttribute attribRequestID;
			if ((attribRequestID = node.Attributes["requestID"]) != null)
				listMergeRs._requestID = attribRequestID.Value;

			XmlAttribute attribStatusCode;
			int statusCode;
			// A missing or non-numeric statusCode leaves the code at 0; no exception is raised.
			if ((attribStatusCode = node.Attributes["statusCode"]) != null && int.TryParse(attribStatusCode.Value, out statusCode))
				listMergeRs._statusCode = statusCode;

			XmlAttribute attribStatusSeverity;
			if ((attribStatusSeverity = node.Attributes["statusSeverity"]) != null)
				listMergeRs._statusSeverity = attribStatusSeverity.Value;

			XmlAttribute attribStatusMessage;
			if ((attribStatusMessage = node.Attributes["statusMessage"]) != null)
				listMergeRs._statusMessage = attribStatusMessage.Value;
			#endregion attributes

			#region elements

			#region listMergeType
			XmlElement elemListMergeType;
			// The indexer returns the first direct child element with this name, or null, so any
			// repeats are ignored.
			if ((elemListMergeType = node["ListMergeType"]) != null)
			{
				listMergeRs._listMergeType = new QBENListMergeTypeType(false);
				listMergeRs._listMergeType.SetAsString(elemListMergeType.InnerText);
			}
			#endregion listMergeType

			#region mergedFrom
			XmlElement elemMergedFrom;
			if ((elemMergedFrom = node["MergedFrom"]) != null)
				listMergeRs._mergedFrom = Ability.QbfcNet.QbfcNet13.MergedFrom.FromXml(elemMergedFrom);
			#endregion mergedFrom

			#region mergedTo
			XmlElement elemMergedTo;
			if ((elemMergedTo = node["MergedTo"]) != null)
				listMergeRs._mergedTo = Ability.QbfcNet.QbfcNet13.MergedTo.FromXml(elemMergedTo);
			#endregion mergedTo

			#endregion elemetns

			return listMergeRs;
		}
		#endregion private methods
	}
}
