using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	///  This is either an estimate line or an estimate line group.
	/// </summary>
	public class OREstimateLineRet : IOREstimateLineRet, IQBBase
	{
		private EstimateLineRet			_estimateLineRet;
		private EstimateLineGroupRet	_estimateLineGroupRet;
		private ENOREstimateLineRet	_orType;
		private ObjectType			_type = new ObjectType(typeof(OREstimateLineRet));
		/// <summary>
		/// Create QBFC wrapper object. False is parameter is used when creating object that
		///  would not be used and therefore must not allocate sub-objects
		/// </summary>
		internal OREstimateLineRet(bool init)
		{
			if (!init)
				return;
			_estimateLineRet		= new EstimateLineRet(true);
			_estimateLineGroupRet	= new EstimateLineGroupRet(true);
		} // OREstimateLineRet

		public IObjectType		Type
		{
			get
			{
				return _type;
			}
		}
		/// <summary>Choice ID of child object</summary>
		[XmlElement("EstimateLineRet")]
		public IEstimateLineRet EstimateLineRet
		{
			get
			{
				return _estimateLineRet;
			}
		}
		/// <summary>Choice ID of child object</summary>
		[XmlElement("EstimateLineGroupRet")]
		public IEstimateLineGroupRet EstimateLineGroupRet
		{
			get
			{
				return _estimateLineGroupRet;
			}
		}
		/// <summary>
		/// Get XML type of data stored in this object.
		/// Used with ORSelector and ORAggregator
		/// </summary>
		public virtual ENOREstimateLineRet ortype
		{
			get
			{
				return _orType;
			}
		}
		// ======================================================
		// Helper methods
		// ======================================================

		/// <summary>
		/// Add XML formatted data for every non-empty element in this object to supplied XmlNode's children.
		/// Used internally when generating XML to send to QuickBooks.
		/// </summary>
		/// <param name="parent">Node in XmlDocument to insert additional XML fragments</param>
		internal void ToXml(System.Xml.XmlNode parent)
		{
			// The child writes into a detached element first, which is attached only if it gained
			// children, so empty lines leave no empty tag.
			if (_estimateLineRet != null)	// Wrapper class EstimateLineRet
			{
				System.Xml.XmlElement			elementEstimateLineRet	= parent.OwnerDocument.CreateElement("EstimateLineRet");
				_estimateLineRet.ToXml(elementEstimateLineRet);
				if (elementEstimateLineRet.HasChildNodes)
					parent.AppendChild(elementEstimateLineRet);
			} // if (_estimateLineRet != null)
			if (_estimateLineGroupRet != null)	// Wrapper class EstimateLineGroupRet
			{
				System.Xml.XmlElement			elementEstimateLineGroupRet	= parent.OwnerDocument.CreateElement("EstimateLineGroupRet");
				_estimateLineGroupRet.ToXml(elementEstimateLineGroupRet);
				if (elementEstimateLineGroupRet.HasChildNodes)
					parent.AppendChild(elementEstimateLineGroupRet);
			} // if (_estimateLineGroupRet != null)
		} // ToXml
			
		/// <summary>
		/// Parse a OREstimateLineRet from XML
		/// </summary>
		/// <param name="node">Pointer to XmlNode containing the OREstimateLineRet element</param>
		internal static OREstimateLineRet FromXml(System.Xml.XmlNode node)
		{
			// With init false, the branch not matched stays null.
			OREstimateLineRet	obj		= new OREstimateLineRet(false);
			// Please note that there is no verification that no extra nodes exist in XML
			if (node.Name == "EstimateLineRet")
			{
				obj._estimateLineRet	= Ability.QbfcNet.QbfcNet13.EstimateLineRet.FromXml(node);
				obj._orType				= ENOREstimateLineRet.orelrEstimateLineRet;
			}
			if (node.Name == "EstimateLineGroupRet")
			{
				obj._estimateLineGroupRet	= Ability.QbfcNet.QbfcNet13.EstimateLineGroupRet.FromXml(node);
				obj._orType					= ENOREstimateLineRet.orelrEstimateLineGroupRet;
			}
			// If the node name matches neither branch, both fields stay null and ortype keeps its
			// default.
			return obj;
		} // FromXml

	} // class OREstimateLineRet
} // namespace
