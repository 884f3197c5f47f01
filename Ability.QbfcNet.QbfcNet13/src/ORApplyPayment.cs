/*
 * Represents how a received payment is applied, either by an auto-apply flag or by a list of
 * transactions it applies to, and converts it to and from XML. ToXml writes the flag when set and
 * one AppliedToTxnAdd element per list item; FromXml reads them back and records in _orType which
 * of the two it found.
 */
using System.Xml.Serialization;

using System.Xml;
namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// A concrete implementation of the <see cref="IORApplyPayment"/>.
	/// Represents an <see cref="IQBBase">object</see> that may be a member of the <see cref="IReceivePaymentAdd"/> (<see cref="IReceivePaymentAdd.ORApplyPayment"/>).
	/// </summary>
	public class ORApplyPayment : IORApplyPayment
	{
		#region implemented interfaces
		/// <summary>
		/// <see cref="IQBBase.Type"/>
		/// </summary>
		public IObjectType Type { get { return _type; } }
		#endregion implemented interfaces


		#region private members
		private ObjectType _type = new ObjectType(typeof(ORApplyPayment));
		#endregion private members


		#region constructor
		/// <summary>
		/// init false leaves both branches null so FromXml creates only what the XML holds; init
		/// true allocates both.
		/// </summary>
		internal ORApplyPayment(bool init)
		{
			if (!init)
				return;
			_isAutoApply = new QBBoolType(true);
			_appliedToTxnAddList = new AppliedToTxnAddList(true);
		}
		#endregion constructor


		#region public properties

		#region attributes

		#endregion attributes

		#region elements

		private QBBoolType _isAutoApply;
		/// <summary>
		/// &lt;&lt;xml element&gt;&gt; For a complete description of this element see: <see cref="IORApplyPayment.IsAutoApply"/> 
		/// </summary>
		[XmlElement("IsAutoApply")]
		public IQBBoolType IsAutoApply {get{return _isAutoApply;}}

		private AppliedToTxnAddList _appliedToTxnAddList;
		/// <summary>
		/// &lt;&lt;xml element&gt;&gt; For a complete description of this element see: <see cref="IORApplyPayment.AppliedToTxnAddList"/> 
		/// </summary>
		[XmlElement("AppliedToTxnAdd")]
		public IAppliedToTxnAddList AppliedToTxnAddList {get{return _appliedToTxnAddList;}}

		/// <summary>
		/// Has no fallback value: if FromXml sees neither branch it stays null and ortype returns
		/// the enum's zero value.
		/// </summary>
		private ENORApplyPayment? _orType;
		/// <summary>
		/// <see cref="IORApplyPayment.ortype"/>
		/// </summary>
		public virtual ENORApplyPayment ortype { get { return _orType.GetValueOrDefault(); } }
		#endregion elements

		#endregion public properties


		#region private methods

		internal void ToXml(XmlNode parent)
		{
			#region attributes

			// none present
			#endregion attributes

			#region elements

			#region isAutoApply

			if (_isAutoApply != null && _isAutoApply.IsSet()) 
			{
				// Reached only when the flag exists and reports IsSet, so an unset flag leaves no
				// IsAutoApply element.
				var element = parent.OwnerDocument.CreateElement("IsAutoApply");
				var value = _isAutoApply.ToXmlString();
				if (value != null)
					element.InnerText = value;
				parent.AppendChild(element);
			}

			#endregion isAutoApply

			#region appliedToTxnAddList
			var appliedToTxnAddList = _appliedToTxnAddList;
			// Every item gets its own AppliedToTxnAdd wrapper, appended before the item fills it;
			// the wrapper is kept even if the item writes no children.
			if (appliedToTxnAddList != null)
				foreach (AppliedToTxnAdd item in appliedToTxnAddList)
				{
					var element = parent.OwnerDocument.CreateElement("AppliedToTxnAdd");
					parent.AppendChild(element);
					item.ToXml(element);
				}
			#endregion appliedToTxnAddList

			#endregion elements
		}

		/// <summary>
		/// Works from a blank instance; node["IsAutoApply"] takes only the first such child.
		/// </summary>
		internal static ORApplyPayment FromXml(XmlNode node)
		{
			var orApplyPayment = new ORApplyPayment(false);


			#region attributes

			// none present
			#endregion attributes

			#region elements

			#region isAutoApply
			XmlElement elemIsAutoApply;
			if ((elemIsAutoApply = node["IsAutoApply"]) != null)
			{
				orApplyPayment._isAutoApply = new QBBoolType(false);
				orApplyPayment._isAutoApply.SetAsString(elemIsAutoApply.InnerText);
				// Set here, but overwritten by the list step if AppliedToTxnAdd children also
				// exist, so with both present the tag names the list branch.
				orApplyPayment._orType = ENORApplyPayment.orapIsAutoApply;
			}
			#endregion isAutoApply

			#region appliedToTxnAddList
			XmlNodeList elemAppliedToTxnAddList;
			if ((elemAppliedToTxnAddList = node.SelectNodes("AppliedToTxnAdd")) != null && elemAppliedToTxnAddList.Count > 0)
			{
				orApplyPayment._appliedToTxnAddList = new AppliedToTxnAddList(false);
				// Each child is parsed by AppliedToTxnAdd.FromXml, so 2 children give a list of 2
				// items in document order.
				foreach (XmlNode item in elemAppliedToTxnAddList)
					orApplyPayment._appliedToTxnAddList.Add((IAppliedToTxnAdd)AppliedToTxnAdd.FromXml(item));
				orApplyPayment._orType = ENORApplyPayment.orapAppliedToTxnAddList;
			}
			#endregion appliedToTxnAddList

			#endregion elemetns

			return orApplyPayment;
		}
		#endregion private methods
	}
}
