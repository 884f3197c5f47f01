/*
 * Carries one sales tax code record of ten optional fields: eight scalar wrappers and two
 * references to tax items. FromXml builds an instance with every field null and creates only the
 * fields whose elements appear. ToXml writes them back in a fixed order, with scalars first, then
 * ItemPurchaseTaxRef, then ItemSalesTaxRef. A field counts as present for output only if it exists
 * and, for scalars, reports itself set, or, for references, writes at least one child node.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public class SalesTaxCodeRet: ISalesTaxCodeRet, IQBBase {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="init">true: Initialize internal variables to blank/empty objects. false: Leave as null (do not intialize).</param>
        internal SalesTaxCodeRet(bool init) {
            // init true fills all ten fields so the getters can be used straight away. init false,
            // as FromXml uses, keeps them null until an element is found.
            if (init) {
                _listID=new QBIDType(true);
                _timeCreated=new QBDateTimeType(true);
                _timeModified=new QBDateTimeType(true);
                _editSequence=new QBStringType(true);
                _name=new QBStringType(true);
                _isActive=new QBBoolType(true);
                _isTaxable=new QBBoolType(true);
                _desc=new QBStringType(true);
                _itemPurchaseTaxRef=new QBBaseRef(true);
                _itemSalesTaxRef=new QBBaseRef(true);
            }
        }
        /// <summary>
        /// Each instance carries its own ObjectType for SalesTaxCodeRet, returned here unchanged.
        /// </summary>
        public IObjectType Type {
            get {
                return _type;
            }
        }
		[System.Xml.Serialization.XmlElement("ListID")]
		public IQBIDType ListID {
			get { return _listID; }
		}
		[System.Xml.Serialization.XmlElement("TimeCreated")]
		public IQBDateTimeType TimeCreated {
			get { return _timeCreated; }
		}
		[System.Xml.Serialization.XmlElement("TimeModified")]
		public IQBDateTimeType TimeModified {
			get { return _timeModified; }
		}
		[System.Xml.Serialization.XmlElement("EditSequence")]
		public IQBStringType EditSequence {
			get { return _editSequence; }
		}
		[System.Xml.Serialization.XmlElement("Name")]
		public IQBStringType Name {
			get { return _name; }
		}
		[System.Xml.Serialization.XmlElement("IsActive")]
		public IQBBoolType IsActive {
			get { return _isActive; }
		}
		[System.Xml.Serialization.XmlElement("IsTaxable")]
		public IQBBoolType IsTaxable {
			get { return _isTaxable; }
		}
		[System.Xml.Serialization.XmlElement("Desc")]
		public IQBStringType Desc {
			get { return _desc; }
		}
		[System.Xml.Serialization.XmlElement("ItemPurchaseTaxRef")]
		public IQBBaseRef ItemPurchaseTaxRef {
			get { return _itemPurchaseTaxRef; }
		}
		[System.Xml.Serialization.XmlElement("ItemSalesTaxRef")]
		public IQBBaseRef ItemSalesTaxRef {
			get { return _itemSalesTaxRef; }
		}
		
		/// <summary>
		/// Elements are appended in the order ListID, TimeCreated, TimeModified, EditSequence,
		/// Name, IsActive, IsTaxable, Desc, ItemPurchaseTaxRef, ItemSalesTaxRef. Reordering these
		/// blocks changes the output order. parent must belong to a document, since its
		/// OwnerDocument creates every element.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent) {
            // A field left null by FromXml is skipped.
            if (_listID != null && _listID.IsSet()) {
                System.Xml.XmlElement node=parent.OwnerDocument.CreateElement("ListID");
                string xmlString=_listID.ToXmlString();
                if (xmlString!=null) {
                    // Text is set only when the wrapper yields a non-null string. Otherwise an
                    // empty ListID element is still appended, and the same applies to each scalar
                    // below.
                    node.InnerText=xmlString;
                }
                parent.AppendChild(node);
            }
            if (_timeCreated != null && _timeCreated.IsSet()) {
                System.Xml.XmlElement node=parent.OwnerDocument.CreateElement("TimeCreated");
                string xmlString=_timeCreated.ToXmlString();
                if (xmlString!=null) {
                    node.InnerText=xmlString;
                }
                parent.AppendChild(node);
            }
            if (_timeModified != null && _timeModified.IsSet()) {
                System.Xml.XmlElement node=parent.OwnerDocument.CreateElement("TimeModified");
                string xmlString=_timeModified.ToXmlString();
                if (xmlString!=null) {
                    node.InnerText=xmlString;
                }
                parent.AppendChild(node);
            }
            if (_editSequence != null && _editSequence.IsSet()) {
                System.Xml.XmlElement node=parent.OwnerDocument.CreateElement("EditSequence");
                string xmlString=_editSequence.ToXmlString();
                if (xmlString!=null) {
                    node.InnerText=xmlString;
                }
                parent.AppendChild(node);
            }
            if (_name != null && _name.IsSet()) {
                System.Xml.XmlElement node=parent.OwnerDocument.CreateElement("Name");
                string xmlString=_name.ToXmlString();
                if (xmlString!=null) {
                    node.InnerText=xmlString;
                }
                parent.AppendChild(node);
            }
            if (_isActive != null && _isActive.IsSet()) {
                System.Xml.XmlElement node=parent.OwnerDocument.CreateElement("IsActive");
                string xmlString=_isActive.ToXmlString();
                if (xmlString!=null) {
                    node.InnerText=xmlString;
                }
                parent.AppendChild(node);
            }
            if (_isTaxable != null && _isTaxable.IsSet()) {
                System.Xml.XmlElement node=parent.OwnerDocument.CreateElement("IsTaxable");
                string xmlString=_isTaxable.ToXmlString();
                if (xmlString!=null) {
                    node.InnerText=xmlString;
                }
                parent.AppendChild(node);
            }
            if (_desc != null && _desc.IsSet()) {
                System.Xml.XmlElement node=parent.OwnerDocument.CreateElement("Desc");
                string xmlString=_desc.ToXmlString();
                if (xmlString!=null) {
                    node.InnerText=xmlString;
                }
                parent.AppendChild(node);
            }
            // Each reference is first written into a detached element and appended only if it
            // produced child nodes, so an existing but empty reference leaves no tag. The two
            // references are tested independently.
            QBBaseRef itemPurchaseTaxRef;
            if ((itemPurchaseTaxRef=_itemPurchaseTaxRef)!=null) {
                System.Xml.XmlElement node=parent.OwnerDocument.CreateElement("ItemPurchaseTaxRef");
				itemPurchaseTaxRef.ToXml(node);
				if (node.HasChildNodes) {
					parent.AppendChild(node);
				}
            }
            QBBaseRef itemSalesTaxRef;
            if ((itemSalesTaxRef=_itemSalesTaxRef)!=null) {
                System.Xml.XmlElement node=parent.OwnerDocument.CreateElement("ItemSalesTaxRef");
				itemSalesTaxRef.ToXml(node);
				if (node.HasChildNodes) {
					parent.AppendChild(node);
				}
            }
        }
		
		/// <summary>
		/// Elements are found by name rather than position, so input order is free. For input
		/// holding only ListID and Name, the result has those two wrappers and eight null fields,
		/// and ToXml would emit at most ListID and Name.
		/// </summary>
		internal static SalesTaxCodeRet FromXml(System.Xml.XmlNode node) {
			SalesTaxCodeRet retVal=new SalesTaxCodeRet(false);
			System.Xml.XmlElement listIDnode=node["ListID"];
			System.Xml.XmlNode listIDvalue=listIDnode;
			if (listIDnode!=null) {
				retVal._listID=new QBIDType(false);
				// The wrapper starts uninitialised and receives the element's inner text, which
				// for an element with nested content is the concatenated text of its descendants.
				retVal._listID.SetAsString(listIDvalue.InnerText);
			}
			System.Xml.XmlElement timeCreatednode=node["TimeCreated"];
			System.Xml.XmlNode timeCreatedvalue=timeCreatednode;
			if (timeCreatednode!=null) {
				retVal._timeCreated=new QBDateTimeType(false);
				retVal._timeCreated.SetAsString(timeCreatedvalue.InnerText);
			}
			System.Xml.XmlElement timeModifiednode=node["TimeModified"];
			System.Xml.XmlNode timeModifiedvalue=timeModifiednode;
			if (timeModifiednode!=null) {
				retVal._timeModified=new QBDateTimeType(false);
				retVal._timeModified.SetAsString(timeModifiedvalue.InnerText);
			}
			System.Xml.XmlElement editSequencenode=node["EditSequence"];
			System.Xml.XmlNode editSequencevalue=editSequencenode;
			if (editSequencenode!=null) {
				retVal._editSequence=new QBStringType(false);
				retVal._editSequence.SetAsString(editSequencevalue.InnerText);
			}
			System.Xml.XmlElement namenode=node["Name"];
			System.Xml.XmlNode namevalue=namenode;
			if (namenode!=null) {
				retVal._name=new QBStringType(false);
				retVal._name.SetAsString(namevalue.InnerText);
			}
			System.Xml.XmlElement isActivenode=node["IsActive"];
			System.Xml.XmlNode isActivevalue=isActivenode;
			if (isActivenode!=null) {
				retVal._isActive=new QBBoolType(false);
				retVal._isActive.SetAsString(isActivevalue.InnerText);
			}
			System.Xml.XmlElement isTaxablenode=node["IsTaxable"];
			System.Xml.XmlNode isTaxablevalue=isTaxablenode;
			if (isTaxablenode!=null) {
				retVal._isTaxable=new QBBoolType(false);
				retVal._isTaxable.SetAsString(isTaxablevalue.InnerText);
			}
			System.Xml.XmlElement descnode=node["Desc"];
			System.Xml.XmlNode descvalue=descnode;
			if (descnode!=null) {
				retVal._desc=new QBStringType(false);
				retVal._desc.SetAsString(descvalue.InnerText);
			}
			System.Xml.XmlElement itemPurchaseTaxRefnode=node["ItemPurchaseTaxRef"];
			System.Xml.XmlNode itemPurchaseTaxRefvalue=itemPurchaseTaxRefnode;
			if (itemPurchaseTaxRefnode!=null) {
				// A reference parses its own subtree from the whole element, not from the inner
				// text used by the scalar fields.
				retVal._itemPurchaseTaxRef=QBBaseRef.FromXml(itemPurchaseTaxRefvalue);
			}
			System.Xml.XmlElement itemSalesTaxRefnode=node["ItemSalesTaxRef"];
			System.Xml.XmlNode itemSalesTaxRefvalue=itemSalesTaxRefnode;
			if (itemSalesTaxRefnode!=null) {
				retVal._itemSalesTaxRef=QBBaseRef.FromXml(itemSalesTaxRefvalue);
			}
			return retVal;
		}

		
		/// <summary>
		/// Each field below stays null when its element is missing from the parsed XML. That null
		/// is what ToXml checks to skip the element.
		/// </summary>
		private QBIDType _listID;
		
		private QBDateTimeType _timeCreated;
		
		private QBDateTimeType _timeModified;
		
		private QBStringType _editSequence;
		
		private QBStringType _name;
		
		private QBBoolType _isActive;
		
		private QBBoolType _isTaxable;
		
		private QBStringType _desc;
		
		private QBBaseRef _itemPurchaseTaxRef;
		
		private QBBaseRef _itemSalesTaxRef;

        private ObjectType _type=new ObjectType(typeof(SalesTaxCodeRet));
    }
}
