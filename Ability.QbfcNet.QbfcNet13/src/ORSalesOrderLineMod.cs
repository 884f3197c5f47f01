/*
 * Holds a change to a sales order as either one modified line or a modified group of lines, with
 * ortype naming which. FromXml decides from the name of the node it receives, which must be the
 * choice element itself, and passes that node to the matching reader. ToXml emits each non-null
 * part inside an element of the same name, keeping the element only if the part wrote into it.
 */
using System;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ORSalesOrderLineMod : IORSalesOrderLineMod, IQBBase
	{
		private SalesOrderLineMod			_salesOrderLineMod;
		private SalesOrderLineGroupMod		_salesOrderLineGroupMod;
		private ENORSalesOrderLineMod _orType;
		private ObjectType _type = new ObjectType(typeof(ORSalesOrderLineMod));

		/// <summary>
		/// With init false both parts stay null, so ToXml will emit only the part FromXml actually
		/// read.
		/// </summary>
		internal ORSalesOrderLineMod(bool init)
		{
			if(!init) return;
			_salesOrderLineMod						= new SalesOrderLineMod(true);
			_salesOrderLineGroupMod					= new SalesOrderLineGroupMod(true);
		}

        #region public IObjectType Type {...}
        public IObjectType Type { get { return _type; } }
        #endregion
        #region public ISalesOrderLineMod SalesOrderLineMod {...}
        [XmlElement("SalesOrderLineMod")]
		public ISalesOrderLineMod SalesOrderLineMod { get { return _salesOrderLineMod;} }
		#endregion
		#region public ISalesOrderLineGroupMod SalesOrderLineGroupMod {...}
		[XmlElement("SalesOrderLineGroupMod")]
		public ISalesOrderLineGroupMod SalesOrderLineGroupMod { get { return _salesOrderLineGroupMod;} }
		#endregion

		#region public ENORSalesOrderLineMod ortype {...}
		public virtual ENORSalesOrderLineMod ortype	{ get { return _orType;} }
		#endregion

		internal void ToXml(XmlNode parent)
		{
			// Add SalesOrderLineMod


			if(_salesOrderLineMod != null)
			{
				// The child fills this element. It is appended only when it gained children, so an
				// untouched part writes nothing.
				System.Xml.XmlElement eparent = parent.OwnerDocument.CreateElement("SalesOrderLineMod");
				_salesOrderLineMod.ToXml(eparent);
				if(eparent.HasChildNodes) parent.AppendChild(eparent);
			}
			// Add SalesOrderLineGroupMod


			if(_salesOrderLineGroupMod != null)
			{
				System.Xml.XmlElement eparent = parent.OwnerDocument.CreateElement("SalesOrderLineGroupMod");
				_salesOrderLineGroupMod.ToXml(eparent);
				if(eparent.HasChildNodes) parent.AppendChild(eparent);
			}
		}

		internal static ORSalesOrderLineMod FromXml(System.Xml.XmlNode node)
		{
			ORSalesOrderLineMod ret = new ORSalesOrderLineMod(false);
			// A node named anything else matches neither test, giving an instance with no parts
			// and the enum's default ortype.
			if(node.Name == "SalesOrderLineMod")
			{
				ret._salesOrderLineMod = Ability.QbfcNet.QbfcNet13.SalesOrderLineMod.FromXml(node);
				ret._orType = ENORSalesOrderLineMod.orsolmSalesOrderLineMod;
			}
			if(node.Name == "SalesOrderLineGroupMod")
			{
				ret._salesOrderLineGroupMod = Ability.QbfcNet.QbfcNet13.SalesOrderLineGroupMod.FromXml(node);
				ret._orType = ENORSalesOrderLineMod.orsolmSalesOrderLineGroupMod;
			}
			return ret;
		}
	}
}
