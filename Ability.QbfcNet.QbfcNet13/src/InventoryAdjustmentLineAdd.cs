using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13 {
	/// <summary />
	//  <remarks>
	//  To create InventoryAdjustmentLineAdd, use IMsgSetRequest.AppendInventoryAdjustmentAddRq in ADD mode.
	//  </remarks>
	public class InventoryAdjustmentLineAdd : IInventoryAdjustmentLineAdd {
		#region Constructors

		/// <summary>
		/// With init false both fields stay null until FromXml assigns them.
		/// </summary>
		internal InventoryAdjustmentLineAdd(bool init) {
			if (!init) return;

			_itemRef = new QBBaseRef(true);
			_ortypeAdjustment = new ORTypeAdjustment(true);
		}

		#endregion // Constructors

		#region Property Data

		private QBBaseRef _itemRef;
		private ORTypeAdjustment _ortypeAdjustment;

		#endregion // Property Data

		#region Property Accessors

		ObjectType _type = new ObjectType(typeof(InventoryAdjustmentLineAdd));
		public IObjectType Type { get { return _type; } }

		/// <summary />
		//  <remarks>
		//  Reference to the item being adjusted.
		//  </remarks>
		[System.Xml.Serialization.XmlElement("ItemRef")]
		public IQBBaseRef ItemRef {
			get { return _itemRef; }
		}

		/// <summary />
		//  <remarks>
		//  Either a QuantityAdjustment or ValueAdjustment, inventory adjustment types for an item within a site.
		//  This field can only be used by QBFC10.1 (US) and up.
		//  Data Contract: ORTypeAdjustment
		//  </remarks>
		[System.Xml.Serialization.XmlElement("ORTypeAdjustment")]
		public IORTypeAdjustment ORTypeAdjustment {
			get { return _ortypeAdjustment; }
		}

		#endregion // Property Accessors

		#region Methods

		internal void ToXml(XmlNode parent) {
            QBBaseRef _tmp_itemRef = _itemRef;
            if (_tmp_itemRef != null) {
				XmlElement ele = parent.OwnerDocument.CreateElement("ItemRef");
				_tmp_itemRef.ToXml(ele);
				if (ele.HasChildNodes) parent.AppendChild(ele);
			}
            ORTypeAdjustment _tmp_ortypeAdjustment = _ortypeAdjustment;
            // The adjustment writes its chosen branch straight into the line's parent, with no
            // ORTypeAdjustment wrapper element.
            if (_tmp_ortypeAdjustment != null)
				_tmp_ortypeAdjustment.ToXml(parent);
		}

		internal static InventoryAdjustmentLineAdd FromXml(XmlNode node) {
			InventoryAdjustmentLineAdd obj = new InventoryAdjustmentLineAdd(false);
			XmlNode ele = node["ItemRef"];
			if (ele != null) obj._itemRef = QBBaseRef.FromXml(ele);
			// Called unconditionally and given the line node itself, because the adjustment
			// elements sit directly under the line rather than inside a wrapper.
			obj._ortypeAdjustment = Zenlenix.QbfcNet.QbfcNet13.ORTypeAdjustment.FromXml(node);
			return obj;
		}

		#endregion // Methods
	}
}
