/*
 * Models a WorkersCompCode query response: status attributes on the response element plus a
 * repeated list of WorkersCompCodeRet entries. FromXml copies the five attributes, parsing
 * statusCode and retCount as integers, then builds the list from every WorkersCompCodeRet child.
 * ToXml writes the attributes first and the entries after, each entry in its own element. The
 * IResponse members expose this data, with Detail returning the entry list and the iterator
 * members unsupported.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 
{
	/// <summary>
	/// WorkersCompCodeQueryRs
	/// </summary>
	public class WorkersCompCodeQueryRs 
		: IWorkersCompCodeQueryRs, IResponse
	{

		//
		// constructors
		//
		internal WorkersCompCodeQueryRs( bool init )
		{
			if (false == init)
			{
				return;
			}

			// With init true the entry list exists but is empty, so Detail is non-null; after
			// FromXml it is null when no entry element was present.
			_workersCompCodeRetList = new WorkersCompCodeRetList( true );
		}

		//
		// IResponse Members
		//
		public IResponseType Type 
		{
			get
			{
				return _type;
			}
		}

		public string iteratorID 
		{
			get
			{
				// Any read of this property or of iteratorRemainingCount throws
				// NotImplementedException.
				throw new NotImplementedException("Iterators are not supported for this response");
			}
		}

		public int iteratorRemainingCount 
		{
			get
			{
				throw new NotImplementedException("Iterators are not supported for this response");
			}
		}

		public IQBBase Detail 
		{
			get
			{
				return WorkersCompCodeRetList;
			}
		}


		[XmlAttribute("requestID")] 
		public string RequestID
		{
			get
			{
				return _requestID;
			}
		}
		string _requestID;

		[XmlAttribute("statusCode")] 
		public int StatusCode
		{
			get
			{
				return _statusCode;
			}
		}
		int _statusCode;

		[XmlAttribute("statusSeverity")] 
		public string StatusSeverity
		{
			get
			{
				return _statusSeverity;
			}
		}
		string _statusSeverity;

		[XmlAttribute("statusMessage")] 
		public string StatusMessage
		{
			get
			{
				return _statusMessage;
			}
		}
		string _statusMessage;

		[XmlAttribute("retCount")] 
		public int retCount
		{
			get
			{
				return _retCount;
			}
		}
		int _retCount;

		[XmlElement("WorkersCompCodeRet")] 
		public IWorkersCompCodeRetList WorkersCompCodeRetList
		{
			get
			{
				return _workersCompCodeRetList;
			}
		}
		WorkersCompCodeRetList _workersCompCodeRetList;

		//
		// Private members
		//
		ResponseType _type = new ResponseType( typeof(WorkersCompCodeQueryRs) );

		//
		// Internal methods
		//
		internal void ToXml( XmlNode parent )
		{


				if (_requestID != null)
				{
					// A null string attribute is left out.
					XmlAttribute a=parent.OwnerDocument.CreateAttribute("requestID");
					a.Value = _requestID.ToString();
					parent.Attributes.Append( a );
				}



				{
					// statusCode and retCount are always written, even as 0 when never read or
					// unparseable, since an int cannot be null.
					XmlAttribute a=parent.OwnerDocument.CreateAttribute("statusCode");
					a.Value = _statusCode.ToString();
					parent.Attributes.Append( a );
				}



				if (_statusSeverity != null)
				{
					XmlAttribute a=parent.OwnerDocument.CreateAttribute("statusSeverity");
					a.Value = _statusSeverity.ToString();
					parent.Attributes.Append( a );
				}



				if (_statusMessage != null)
				{
					XmlAttribute a=parent.OwnerDocument.CreateAttribute("statusMessage");
					a.Value = _statusMessage.ToString();
					parent.Attributes.Append( a );
				}



				{
					// retCount is the stored attribute value, not the list length: reading
					// retCount="3" with two entries writes 3 back.
					XmlAttribute a=parent.OwnerDocument.CreateAttribute("retCount");
					a.Value = _retCount.ToString();
					parent.Attributes.Append( a );
				}


			//element
			if ( null != _workersCompCodeRetList )
			{
				foreach (WorkersCompCodeRet item in _workersCompCodeRetList )
				{
					// Each entry element is appended before item.ToXml fills it, so an entry that
					// writes nothing still leaves an empty element.
					XmlElement createdNode = parent.OwnerDocument.CreateElement( "WorkersCompCodeRet" );
					parent.AppendChild(createdNode);
					item.ToXml( createdNode );
				}
			}
		}

		//
		// Static Methods
		//
		internal static WorkersCompCodeQueryRs FromXml( XmlNode node )
		{
			WorkersCompCodeQueryRs res = new WorkersCompCodeQueryRs(false);


			// attributes
					{
						XmlAttribute a = node.Attributes[ "requestID" ];
						if (a != null)
						{
							res._requestID = a.Value;
						}
					}
					{
						XmlAttribute a = node.Attributes[ "statusCode" ];
						int value;
						// TryParse rejects missing, non-numeric and out-of-range text, for example
						// "abc" or "99999999999", leaving the field at its default 0; surrounding
						// whitespace and a leading sign are accepted.
						if(( null != a ) && int.TryParse(a.Value, out value ))
						{
							res._statusCode = value;
						}
					}
					{
						XmlAttribute a = node.Attributes[ "statusSeverity" ];
						if (a != null)
						{
							res._statusSeverity = a.Value;
						}
					}
					{
						XmlAttribute a = node.Attributes[ "statusMessage" ];
						if (a != null)
						{
							res._statusMessage = a.Value;
						}
					}
					{
						XmlAttribute a = node.Attributes[ "retCount" ];
						int value;
						if(( null != a ) && int.TryParse(a.Value, out value ))
						{
							res._retCount = value;
						}
					}
			// element

			XmlNodeList nl = node.SelectNodes( "WorkersCompCodeRet" );
			// SelectNodes matches direct children only; with none, the list stays null and both
			// Detail and WorkersCompCodeRetList return null.
			if ( (null != nl) && (nl.Count > 0) )
			{
				res._workersCompCodeRetList = new WorkersCompCodeRetList(false);
				foreach (XmlNode n1 in nl)
				{
					res._workersCompCodeRetList.Add( WorkersCompCodeRet.FromXml(n1) );
				}
			}

			return res;

		} // FromXml

	}


}
