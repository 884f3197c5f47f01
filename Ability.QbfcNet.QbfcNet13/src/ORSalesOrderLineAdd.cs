/*
 * Holds an item for a new sales order as either a single line or a group of lines, with ortype
 * naming which. FromXml is passed the choice element itself; it compares that node's name against
 * the two expected names and delegates the same node to the matching reader. ToXml puts each
 * non-null part inside an element named after it and attaches that element only when the part
 * filled it.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ORSalesOrderLineAdd : IORSalesOrderLineAdd, IQBBase
	{
		private SalesOrderLineAdd			_salesOrderLineAdd;
		private SalesOrderLineGroupAdd		_salesOrderLineGroupAdd;
		private ENORSalesOrderLineAdd _orType;
		private ObjectType _type = new ObjectType(typeof(ORSalesOrderLineAdd));

		/// <summary>
		/// init true creates both parts, leaving ToXml's empty-wrapper check to drop the unused
		/// one. init false leaves both null.
		/// </summary>
		internal ORSalesOrderLineAdd(bool init)
		{
			if(!init) return;
			_salesOrderLineAdd						= new SalesOrderLineAdd(true);
			_salesOrderLineGroupAdd					= new SalesOrderLineGroupAdd(true);
		}

        #region public IObjectType Type {...}
        public IObjectType Type { get { return _type; } }
        #endregion
        #region public ISalesOrderLineAdd SalesOrderLineAdd {...}
        [XmlElement("SalesOrderLineAdd")]
		public ISalesOrderLineAdd SalesOrderLineAdd { get { return _salesOrderLineAdd;} }
		#endregion
		#region public ISalesOrderLineGroupAdd SalesOrderLineGroupAdd {...}
		[XmlElement("SalesOrderLineGroupAdd")]
		public ISalesOrderLineGroupAdd SalesOrderLineGroupAdd { get { return _salesOrderLineGroupAdd;} }
		#endregion

		#region public ENORSalesOrderLineAdd ortype {...}
		public virtual ENORSalesOrderLineAdd ortype	{ get { return _orType;} }
		#endregion

		internal void ToXml(XmlNode parent)
		{
			// Add SalesOrderLineAdd


			if(_salesOrderLineAdd != null)
			{
				// Created first so the line's output lands inside it. An empty result is discarded
				// rather than written as a bare tag.
				System.Xml.XmlElement eparent = parent.OwnerDocument.CreateElement("SalesOrderLineAdd");
				_salesOrderLineAdd.ToXml(eparent);
				if(eparent.HasChildNodes) parent.AppendChild(eparent);
			}
			// Add SalesOrderLineGroupAdd


			if(_salesOrderLineGroupAdd != null)
			{
				System.Xml.XmlElement eparent = parent.OwnerDocument.CreateElement("SalesOrderLineGroupAdd");
				_salesOrderLineGroupAdd.ToXml(eparent);
				if(eparent.HasChildNodes) parent.AppendChild(eparent);
			}
		}

		internal static ORSalesOrderLineAdd FromXml(System.Xml.XmlNode node)
		{
			ORSalesOrderLineAdd ret = new ORSalesOrderLineAdd(false);
			// At most one of these name tests succeeds. Any other name leaves both parts null and
			// ortype at its default value.
			if(node.Name == "SalesOrderLineAdd")
			{
				ret._salesOrderLineAdd = Ability.QbfcNet.QbfcNet13.SalesOrderLineAdd.FromXml(node);
				ret._orType = ENORSalesOrderLineAdd.orsolaSalesOrderLineAdd;
			}
			if(node.Name == "SalesOrderLineGroupAdd")
			{
				ret._salesOrderLineGroupAdd = Ability.QbfcNet.QbfcNet13.SalesOrderLineGroupAdd.FromXml(node);
				ret._orType = ENORSalesOrderLineAdd.orsolaSalesOrderLineGroupAdd;
			}
			return ret;
		}
	}
}
