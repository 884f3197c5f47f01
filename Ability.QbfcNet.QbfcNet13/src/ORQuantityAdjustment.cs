/*
 * Holds a quantity adjustment expressed either as a new quantity or as a difference, both as
 * QBQuanType values, and converts it to and from XML. FromXml fills a field for each of the two
 * elements it finds and sets ortype to the last one found. ToXml writes each non-null, set branch,
 * NewQuantity first, without consulting ortype.
 */
using System;
using System.Xml;
using System.Xml.Serialization;
using System.Web.UI;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// OR element (C#), used by ORQuantityAdjustment.
	/// </summary>
	public class ORQuantityAdjustment : IORQuantityAdjustment, IQBBase
	{
		/// <summary>
		/// init false leaves both quantities null, which is the state FromXml starts from.
		/// </summary>
		internal ORQuantityAdjustment (bool init)
		{
			if (!init) return;
			_newQuantity = new QBQuanType (true);
			_quantityDifference = new QBQuanType (true);
		}

		private QBQuanType
			_newQuantity;
		private QBQuanType
			_quantityDifference;
		
		private ENORQuantityAdjustment
			_orType;

		private ObjectType _type = new ObjectType (typeof (ORQuantityAdjustment));

		#region IORQuantityAdjustment Members

		public IObjectType			Type			{ get { return _type; } }

		/// <summary>
		/// "NewQuantity". (Get only.)
		/// </summary>
		[XmlElement ("NewQuantity")]
		public IQBQuanType NewQuantity					{ get { return _newQuantity; } }
		/// <summary>
		/// "QuantityDifference". (Get only.)
		/// </summary>
		[XmlElement ("QuantityDifference")]
		public IQBQuanType QuantityDifference					{ get { return _quantityDifference; } }

		#endregion

		/// <summary>
		///  Determines which structure is being used, and thereby how to handle this data.
		///  <returns><c>ENORQuantityAdjustment.orqaNewQuantity</c> or    <c>ENORQuantityAdjustment.orqaQuantityDifference</c></returns>
		/// </summary>
		public virtual		ENORQuantityAdjustment			ortype				{ get { return _orType; } }

		internal void		ToXml			(XmlNode parent)
		{
			// Both quantities use the same type, so only the element name tells them apart in the
			// output.
			if (_newQuantity != null && _newQuantity.IsSet ())
			{
				XmlElement el = parent.OwnerDocument.CreateElement ("NewQuantity");
				// A null string still yields an empty NewQuantity element.
				string str = _newQuantity.ToXmlString ();
				if (str != null)
					el.InnerText = str;
				parent.AppendChild (el);
			}
			if (_quantityDifference != null && _quantityDifference.IsSet ())
			{
				XmlElement el = parent.OwnerDocument.CreateElement ("QuantityDifference");
				string str = _quantityDifference.ToXmlString ();
				if (str != null)
					el.InnerText = str;
				parent.AppendChild (el);
			}
		}

		internal static ORQuantityAdjustment 				FromXml					(XmlNode node)
		{
			ORQuantityAdjustment t = new ORQuantityAdjustment (false);
			{
				XmlNode n;
				n = node["NewQuantity"];
				if (n != null)
				{
					t._newQuantity = new QBQuanType (false);
					t._newQuantity.SetAsString (n.InnerText);
					t._orType = ENORQuantityAdjustment.orqaNewQuantity;
				}
			}
			{
				XmlNode n;
				n = node["QuantityDifference"];
				if (n != null)
				{
					t._quantityDifference = new QBQuanType (false);
					t._quantityDifference.SetAsString (n.InnerText);
					// QuantityDifference is checked last and decides ortype when both elements
					// appear, so input with both gives orqaQuantityDifference; with neither,
					// ortype keeps the enum's default.
					t._orType = ENORQuantityAdjustment.orqaQuantityDifference;
				}
			}
			return t;
		}
	}
}
