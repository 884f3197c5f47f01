/*
 * Holds a component identifier given either as a ProgID string or as a CLSID GUID, and converts it
 * to and from XML. FromXml fills only the branches whose elements it finds and sets ortype to the
 * last one found. ToXml writes each branch that is non-null and set, ProgID first.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Web.UI;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// OR element (C#), used by ORProgCLSID.
	/// </summary>
	public class ORProgCLSID : IORProgCLSID, IQBBase
	{
		/// <summary>
		/// init true creates both value objects so either can be filled; init false, used by
		/// FromXml, leaves them null.
		/// </summary>
		internal ORProgCLSID (bool init)
		{
			if (!init) return;
			_progID = new QBStringType (true);
			_clsid = new QBGUIDType (true);
		}

		private QBStringType
			_progID;
		private QBGUIDType
			_clsid;
		
		private ENORProgCLSID
			_orType;

		private ObjectType _type = new ObjectType (typeof (ORProgCLSID));

		#region IORProgCLSID Members

		public IObjectType			Type			{ get { return _type; } }

		/// <summary>
		/// "ProgID". (Get only.)
		/// </summary>
		[XmlElement ("ProgID")]
		public IQBStringType ProgID					{ get { return _progID; } }
		/// <summary>
		/// "CLSID". (Get only.)
		/// </summary>
		[XmlElement ("CLSID")]
		public IQBGUIDType CLSID					{ get { return _clsid; } }

		#endregion

		/// <summary>
		///  Determines which structure is being used, and thereby how to handle this data.
		///  <returns><c>ENORProgCLSID.orpclsidProgID</c> or    <c>ENORProgCLSID.orpclsidCLSID</c></returns>
		/// </summary>
		public virtual		ENORProgCLSID			ortype				{ get { return _orType; } }

		internal void		ToXml			(XmlNode parent)
		{
			if (_progID != null && _progID.IsSet ())
			{
				XmlElement el = parent.OwnerDocument.CreateElement ("ProgID");
				string str = _progID.ToXmlString ();
				// A null result still produces an empty ProgID element.
				if (str != null)
					el.InnerText = str;
				parent.AppendChild (el);
			}
			// ortype is not consulted here, so a set CLSID is written even when ProgID is also
			// set.
			if (_clsid != null && _clsid.IsSet ())
			{
				XmlElement el = parent.OwnerDocument.CreateElement ("CLSID");
				string str = _clsid.ToXmlString ();
				if (str != null)
					el.InnerText = str;
				parent.AppendChild (el);
			}
		}

		internal static ORProgCLSID 				FromXml					(XmlNode node)
		{
			ORProgCLSID t = new ORProgCLSID (false);
			{
				XmlNode n;
				n = node["ProgID"];
				if (n != null)
				{
					t._progID = new QBStringType (false);
					t._progID.SetAsString (n.InnerText);
					t._orType = ENORProgCLSID.orpclsidProgID;
				}
			}
			{
				XmlNode n;
				n = node["CLSID"];
				if (n != null)
				{
					t._clsid = new QBGUIDType (false);
					t._clsid.SetAsString (n.InnerText);
					// CLSID is checked second, so it decides ortype when both elements appear;
					// with neither, ortype keeps the enum's default.
					t._orType = ENORProgCLSID.orpclsidCLSID;
				}
			}
			return t;
		}
	}
}
