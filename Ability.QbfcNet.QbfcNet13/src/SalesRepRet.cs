/*
 * Carries one sales-rep record of seven optional fields, six scalar wrappers and one reference,
 * between XML and typed objects. FromXml starts from an instance whose fields are all null and
 * fills in only those whose child elements are present. ToXml walks the fields in a fixed sequence
 * and emits an element for each one that exists and has content. Callers read values through
 * interface-typed getters, which return null for any field that FromXml did not find.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    public class SalesRepRet: ISalesRepRet, IQBBase {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="init">true: Initialize internal variables to blank/empty objects. false: Leave as null (do not intialize).</param>
        internal SalesRepRet(bool init) {
            // With init true every field gets a fresh wrapper, so no getter returns null. FromXml
            // passes false so that an absent element stays null and ToXml can later omit it.
            if (init) {
                _listID=new QBIDType(true);
                _timeCreated=new QBDateTimeType(true);
                _timeModified=new QBDateTimeType(true);
                _editSequence=new QBStringType(true);
                _initial=new QBStringType(true);
                _isActive=new QBBoolType(true);
                _salesRepEntityRef=new QBBaseRef(true);
            }
        }
        /// <summary>
        /// Returns the per-instance ObjectType built from typeof(SalesRepRet) below. It is never
        /// null and never replaced.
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
		[System.Xml.Serialization.XmlElement("Initial")]
		public IQBStringType Initial {
			get { return _initial; }
		}
		[System.Xml.Serialization.XmlElement("IsActive")]
		public IQBBoolType IsActive {
			get { return _isActive; }
		}
		[System.Xml.Serialization.XmlElement("SalesRepEntityRef")]
		public IQBBaseRef SalesRepEntityRef {
			get { return _salesRepEntityRef; }
		}
		
		/// <summary>
		/// Output order is ListID, TimeCreated, TimeModified, EditSequence, Initial, IsActive,
		/// SalesRepEntityRef, whatever order the source XML used. parent's OwnerDocument must be
		/// non-null, so parent cannot be the XmlDocument itself.
		/// </summary>
		internal void ToXml(System.Xml.XmlNode parent) {
            // A field left null by FromXml is skipped.
            if (_listID != null && _listID.IsSet()) {
                System.Xml.XmlElement node=parent.OwnerDocument.CreateElement("ListID");
                string xmlString=_listID.ToXmlString();
                // A wrapper that reports itself set but yields a null string still produces an
                // empty ListID element. Only its text is skipped. The same holds for each scalar
                // below.
                if (xmlString!=null) {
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
            if (_initial != null && _initial.IsSet()) {
                System.Xml.XmlElement node=parent.OwnerDocument.CreateElement("Initial");
                string xmlString=_initial.ToXmlString();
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
            QBBaseRef salesRepEntityRef;
            // The ref is null-checked, like the scalar fields, and is appended only if its own
            // ToXml wrote child nodes, so an empty ref adds no tag.
            if ((salesRepEntityRef=_salesRepEntityRef)!=null) {
                System.Xml.XmlElement node=parent.OwnerDocument.CreateElement("SalesRepEntityRef");
				salesRepEntityRef.ToXml(node);
				if (node.HasChildNodes) {
					parent.AppendChild(node);
				}
            }
        }
		
		internal static SalesRepRet FromXml(System.Xml.XmlNode node) {
			SalesRepRet retVal=new SalesRepRet(false);
			// Lookups go by element name, so the input may list fields in any order. Only the
			// first element of each name is read, and later duplicates are ignored.
			System.Xml.XmlElement listIDnode=node["ListID"];
			System.Xml.XmlNode listIDvalue=listIDnode;
			if (listIDnode!=null) {
				retVal._listID=new QBIDType(false);
				// The wrapper is created with init false and then given the raw inner text. How
				// that text is parsed or rejected is up to SetAsString.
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
			System.Xml.XmlElement initialnode=node["Initial"];
			System.Xml.XmlNode initialvalue=initialnode;
			if (initialnode!=null) {
				retVal._initial=new QBStringType(false);
				retVal._initial.SetAsString(initialvalue.InnerText);
			}
			System.Xml.XmlElement isActivenode=node["IsActive"];
			System.Xml.XmlNode isActivevalue=isActivenode;
			if (isActivenode!=null) {
				retVal._isActive=new QBBoolType(false);
				retVal._isActive.SetAsString(isActivevalue.InnerText);
			}
			System.Xml.XmlElement salesRepEntityRefnode=node["SalesRepEntityRef"];
			System.Xml.XmlNode salesRepEntityRefvalue=salesRepEntityRefnode;
			if (salesRepEntityRefnode!=null) {
				// Unlike the scalars, the reference is handed the whole SalesRepEntityRef element
				// and builds itself from that subtree rather than from its text.
				retVal._salesRepEntityRef=QBBaseRef.FromXml(salesRepEntityRefvalue);
			}
			return retVal;
		}

		
		/// <summary>
		/// Each field below is still null after FromXml when its element was absent. ToXml tests
		/// for that null before touching the field.
		/// </summary>
		private QBIDType _listID;
		
		private QBDateTimeType _timeCreated;
		
		private QBDateTimeType _timeModified;
		
		private QBStringType _editSequence;
		
		private QBStringType _initial;
		
		private QBBoolType _isActive;
		
		private QBBaseRef _salesRepEntityRef;

        private ObjectType _type=new ObjectType(typeof(SalesRepRet));
    }
}
