/*
 * Holds two response records, a vehicle mileage entry and a vehicle list entry, as typed value
 * fields and moves them to and from System.Xml nodes. Each class is built either by its internal
 * constructor, which with true fills every field with new value objects, or by its static FromXml,
 * which starts from an empty instance and creates a field only for each child element it finds.
 * ToXml walks the fields in a fixed order and appends one child element for each field that is
 * non-null and reports itself set. So a FromXml result written back keeps only the elements it
 * read, in this class's order rather than the input's. Reference fields are handed to QBBaseRef in
 * both directions, and every other field is parsed with SetAsString and written with ToXmlString.
 * The properties expose the fields read-only through interfaces, so callers cannot replace a
 * field, only use the object a property returns.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// One vehicle mileage transaction: four identity and timestamp fields, four references, trip
    /// dates, odometer readings and mileage, notes, billable status, and two rate and amount pairs.
    /// Each private field backs the property and the XML element of the same name, and that shared
    /// name is what ToXml and FromXml match on.
    /// </summary>
    public class VehicleMileageRet
        : IVehicleMileageRet, IQBBase
    {
        private QBIDType _txnID;

        private QBDateTimeType _timeCreated;

        private QBDateTimeType _timeModified;

        private QBStringType _editSequence;

        /// <summary>
        /// Unlike the scalar fields, the four QBBaseRef fields serialise as nested elements, and
        /// QBBaseRef itself writes and reads their content.
        /// </summary>
        private QBBaseRef _vehicleRef;

        private QBBaseRef _customerRef;

        private QBBaseRef _itemRef;

        private QBBaseRef _classRef;

        private QBDateType _tripStartDate;

        private QBDateType _tripEndDate;

        private QBQuanType _odometerStart;

        private QBQuanType _odometerEnd;

        /// <summary>
        /// Stored as read. Nothing in this class derives it from OdometerStart and OdometerEnd, and
        /// each of the three values is written on its own.
        /// </summary>
        private QBQuanType _totalMiles;

        private QBStringType _notes;

        private QBENBillableStatusType _billableStatus;

        private QBPriceType _standardMileageRate;

        private QBAmountType _standardMileageTotalAmount;

        private QBPriceType _billableRate;

        private QBAmountType _billableAmount;

        /// <summary>
        /// Built once per instance from this class's own runtime type and handed out unchanged by
        /// Type. It is the only field that both construction paths set.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(VehicleMileageRet));

        /// <summary>
        /// With init true, every field gets a fresh (true) value object, and ToXml skips any
        /// field that is null. With init false, every field
        /// stays null, and FromXml fills in only the elements it finds.
        /// </summary>
        internal VehicleMileageRet(bool init)
        {
            // FromXml relies on this early return, because it needs every field null so that an
            // element missing from the input stays null and ToXml later skips it.
            if (!init) return;

            _txnID = new QBIDType(true);
            _timeCreated = new QBDateTimeType(true);
            _timeModified = new QBDateTimeType(true);
            _editSequence = new QBStringType(true);
            _vehicleRef = new QBBaseRef(true);
            _customerRef = new QBBaseRef(true);
            _itemRef = new QBBaseRef(true);
            _classRef = new QBBaseRef(true);
            _tripStartDate = new QBDateType(true);
            _tripEndDate = new QBDateType(true);
            _odometerStart = new QBQuanType(true);
            _odometerEnd = new QBQuanType(true);
            _totalMiles = new QBQuanType(true);
            _notes = new QBStringType(true);
            _billableStatus = new QBENBillableStatusType(true);
            _standardMileageRate = new QBPriceType(true);
            _standardMileageTotalAmount = new QBAmountType(true);
            _billableRate = new QBPriceType(true);
            _billableAmount = new QBAmountType(true);
        }

        /// <summary>
        /// Returns the same ObjectType instance on every call for the life of this object.
        /// </summary>
        public IObjectType Type
        {
            get { return _type; }
        }

        /// <summary>
        /// Each property below returns its backing field as is. On an instance from FromXml it is
        /// therefore null whenever the matching element was absent, so callers must check before
        /// use.
        /// </summary>
        [System.Xml.Serialization.XmlElement("TxnID")]
        public IQBIDType TxnID
        {
            get { return _txnID; }
        }

        [System.Xml.Serialization.XmlElement("TimeCreated")]
        public IQBDateTimeType TimeCreated
        {
            get { return _timeCreated; }
        }

        [System.Xml.Serialization.XmlElement("TimeModified")]
        public IQBDateTimeType TimeModified
        {
            get { return _timeModified; }
        }

        [System.Xml.Serialization.XmlElement("EditSequence")]
        public IQBStringType EditSequence
        {
            get { return _editSequence; }
        }

        [System.Xml.Serialization.XmlElement("VehicleRef")]
        public IQBBaseRef VehicleRef
        {
            get { return _vehicleRef; }
        }

        [System.Xml.Serialization.XmlElement("CustomerRef")]
        public IQBBaseRef CustomerRef
        {
            get { return _customerRef; }
        }

        [System.Xml.Serialization.XmlElement("ItemRef")]
        public IQBBaseRef ItemRef
        {
            get { return _itemRef; }
        }

        [System.Xml.Serialization.XmlElement("ClassRef")]
        public IQBBaseRef ClassRef
        {
            get { return _classRef; }
        }

        [System.Xml.Serialization.XmlElement("TripStartDate")]
        public IQBDateType TripStartDate
        {
            get { return _tripStartDate; }
        }

        [System.Xml.Serialization.XmlElement("TripEndDate")]
        public IQBDateType TripEndDate
        {
            get { return _tripEndDate; }
        }

        [System.Xml.Serialization.XmlElement("OdometerStart")]
        public IQBQuanType OdometerStart
        {
            get { return _odometerStart; }
        }

        [System.Xml.Serialization.XmlElement("OdometerEnd")]
        public IQBQuanType OdometerEnd
        {
            get { return _odometerEnd; }
        }

        [System.Xml.Serialization.XmlElement("TotalMiles")]
        public IQBQuanType TotalMiles
        {
            get { return _totalMiles; }
        }

        [System.Xml.Serialization.XmlElement("Notes")]
        public IQBStringType Notes
        {
            get { return _notes; }
        }

        [System.Xml.Serialization.XmlElement("BillableStatus")]
        public IQBENBillableStatusType BillableStatus
        {
            get { return _billableStatus; }
        }

        [System.Xml.Serialization.XmlElement("StandardMileageRate")]
        public IQBPriceType StandardMileageRate
        {
            get { return _standardMileageRate; }
        }

        [System.Xml.Serialization.XmlElement("StandardMileageTotalAmount")]
        public IQBAmountType StandardMileageTotalAmount
        {
            get { return _standardMileageTotalAmount; }
        }

        [System.Xml.Serialization.XmlElement("BillableRate")]
        public IQBPriceType BillableRate
        {
            get { return _billableRate; }
        }

        [System.Xml.Serialization.XmlElement("BillableAmount")]
        public IQBAmountType BillableAmount
        {
            get { return _billableAmount; }
        }

        /// <summary>
        /// Appends this record's fields as child elements of parent, with scalars and references
        /// interleaved in declaration order, and never removes existing children. parent must
        /// belong to a document, because elements are created through parent.OwnerDocument. That is
        /// null when parent is itself an XmlDocument, so passing the document node throws.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent)
        {
            // The scalar fields below, like the reference fields further down, are checked for
            // null first. An object built by FromXml that lacked this
            // element has a null field here.
            if (_txnID != null && _txnID.IsSet())
            {
                System.Xml.XmlElement x_txnID = parent.OwnerDocument.CreateElement(@"TxnID");
                string s_txnID = _txnID.ToXmlString();
                // When the field is set but ToXmlString yields null, the element is still
                // appended, only empty. For example, a set TxnID that gives null produces an empty
                // TxnID child.
                if (s_txnID != null) x_txnID.InnerText = s_txnID;
                parent.AppendChild(x_txnID);
            }
            if (_timeCreated != null && _timeCreated.IsSet())
            {
                System.Xml.XmlElement x_timeCreated = parent.OwnerDocument.CreateElement(@"TimeCreated");
                string s_timeCreated = _timeCreated.ToXmlString();
                if (s_timeCreated != null) x_timeCreated.InnerText = s_timeCreated;
                parent.AppendChild(x_timeCreated);
            }
            if (_timeModified != null && _timeModified.IsSet())
            {
                System.Xml.XmlElement x_timeModified = parent.OwnerDocument.CreateElement(@"TimeModified");
                string s_timeModified = _timeModified.ToXmlString();
                if (s_timeModified != null) x_timeModified.InnerText = s_timeModified;
                parent.AppendChild(x_timeModified);
            }
            if (_editSequence != null && _editSequence.IsSet())
            {
                System.Xml.XmlElement x_editSequence = parent.OwnerDocument.CreateElement(@"EditSequence");
                string s_editSequence = _editSequence.ToXmlString();
                if (s_editSequence != null) x_editSequence.InnerText = s_editSequence;
                parent.AppendChild(x_editSequence);
            }
            { QBBaseRef v = _vehicleRef;
              // References take a different path from scalars. There is no IsSet check: the
              // element is built first, QBBaseRef.ToXml fills it, and it is kept only if that call
              // added children.
              if (v != null)
              {
                System.Xml.XmlElement x_vehicleRef = parent.OwnerDocument.CreateElement(@"VehicleRef");
                v.ToXml(x_vehicleRef);
                // When nothing was added, the created element is left detached, so a reference
                // with nothing to write adds no VehicleRef element at all rather than an empty
                // one.
                if (x_vehicleRef.HasChildNodes)
                {
                    parent.AppendChild(x_vehicleRef);
                }
            }	}
            { QBBaseRef v = _customerRef;
              if (v != null)
              {
                System.Xml.XmlElement x_customerRef = parent.OwnerDocument.CreateElement(@"CustomerRef");
                v.ToXml(x_customerRef);
                if (x_customerRef.HasChildNodes)
                {
                    parent.AppendChild(x_customerRef);
                }
            }	}
            { QBBaseRef v = _itemRef;
              if (v != null)
              {
                System.Xml.XmlElement x_itemRef = parent.OwnerDocument.CreateElement(@"ItemRef");
                v.ToXml(x_itemRef);
                if (x_itemRef.HasChildNodes)
                {
                    parent.AppendChild(x_itemRef);
                }
            }	}
            { QBBaseRef v = _classRef;
              if (v != null)
              {
                System.Xml.XmlElement x_classRef = parent.OwnerDocument.CreateElement(@"ClassRef");
                v.ToXml(x_classRef);
                if (x_classRef.HasChildNodes)
                {
                    parent.AppendChild(x_classRef);
                }
            }	}
            // Scalar fields resume after the four references, so in the output the references sit
            // between EditSequence and TripStartDate.
            if (_tripStartDate != null && _tripStartDate.IsSet())
            {
                System.Xml.XmlElement x_tripStartDate = parent.OwnerDocument.CreateElement(@"TripStartDate");
                string s_tripStartDate = _tripStartDate.ToXmlString();
                if (s_tripStartDate != null) x_tripStartDate.InnerText = s_tripStartDate;
                parent.AppendChild(x_tripStartDate);
            }
            if (_tripEndDate != null && _tripEndDate.IsSet())
            {
                System.Xml.XmlElement x_tripEndDate = parent.OwnerDocument.CreateElement(@"TripEndDate");
                string s_tripEndDate = _tripEndDate.ToXmlString();
                if (s_tripEndDate != null) x_tripEndDate.InnerText = s_tripEndDate;
                parent.AppendChild(x_tripEndDate);
            }
            if (_odometerStart != null && _odometerStart.IsSet())
            {
                System.Xml.XmlElement x_odometerStart = parent.OwnerDocument.CreateElement(@"OdometerStart");
                string s_odometerStart = _odometerStart.ToXmlString();
                if (s_odometerStart != null) x_odometerStart.InnerText = s_odometerStart;
                parent.AppendChild(x_odometerStart);
            }
            if (_odometerEnd != null && _odometerEnd.IsSet())
            {
                System.Xml.XmlElement x_odometerEnd = parent.OwnerDocument.CreateElement(@"OdometerEnd");
                string s_odometerEnd = _odometerEnd.ToXmlString();
                if (s_odometerEnd != null) x_odometerEnd.InnerText = s_odometerEnd;
                parent.AppendChild(x_odometerEnd);
            }
            if (_totalMiles != null && _totalMiles.IsSet())
            {
                System.Xml.XmlElement x_totalMiles = parent.OwnerDocument.CreateElement(@"TotalMiles");
                string s_totalMiles = _totalMiles.ToXmlString();
                if (s_totalMiles != null) x_totalMiles.InnerText = s_totalMiles;
                parent.AppendChild(x_totalMiles);
            }
            if (_notes != null && _notes.IsSet())
            {
                System.Xml.XmlElement x_notes = parent.OwnerDocument.CreateElement(@"Notes");
                string s_notes = _notes.ToXmlString();
                if (s_notes != null) x_notes.InnerText = s_notes;
                parent.AppendChild(x_notes);
            }
            // BillableStatus is written as whatever text its wrapper produces. No list of allowed
            // values is checked here.
            if (_billableStatus != null && _billableStatus.IsSet())
            {
                System.Xml.XmlElement x_billableStatus = parent.OwnerDocument.CreateElement(@"BillableStatus");
                string s_billableStatus = _billableStatus.ToXmlString();
                if (s_billableStatus != null) x_billableStatus.InnerText = s_billableStatus;
                parent.AppendChild(x_billableStatus);
            }
            if (_standardMileageRate != null && _standardMileageRate.IsSet())
            {
                System.Xml.XmlElement x_standardMileageRate = parent.OwnerDocument.CreateElement(@"StandardMileageRate");
                string s_standardMileageRate = _standardMileageRate.ToXmlString();
                if (s_standardMileageRate != null) x_standardMileageRate.InnerText = s_standardMileageRate;
                parent.AppendChild(x_standardMileageRate);
            }
            if (_standardMileageTotalAmount != null && _standardMileageTotalAmount.IsSet())
            {
                System.Xml.XmlElement x_standardMileageTotalAmount = parent.OwnerDocument.CreateElement(@"StandardMileageTotalAmount");
                string s_standardMileageTotalAmount = _standardMileageTotalAmount.ToXmlString();
                if (s_standardMileageTotalAmount != null) x_standardMileageTotalAmount.InnerText = s_standardMileageTotalAmount;
                parent.AppendChild(x_standardMileageTotalAmount);
            }
            if (_billableRate != null && _billableRate.IsSet())
            {
                System.Xml.XmlElement x_billableRate = parent.OwnerDocument.CreateElement(@"BillableRate");
                string s_billableRate = _billableRate.ToXmlString();
                if (s_billableRate != null) x_billableRate.InnerText = s_billableRate;
                parent.AppendChild(x_billableRate);
            }
            // BillableAmount is the last element written. A new field has to be added to both
            // ToXml and FromXml, or it will be read and never written, or the reverse. Its place
            // in ToXml fixes its place in the output.
            if (_billableAmount != null && _billableAmount.IsSet())
            {
                System.Xml.XmlElement x_billableAmount = parent.OwnerDocument.CreateElement(@"BillableAmount");
                string s_billableAmount = _billableAmount.ToXmlString();
                if (s_billableAmount != null) x_billableAmount.InnerText = s_billableAmount;
                parent.AppendChild(x_billableAmount);
            }
        }

        /// <summary>
        /// Builds a record from node's child elements by name. The XmlNode indexer returns the
        /// first child element with a given name, so duplicates after the first are ignored, as are
        /// children whose names are not listed here. A null node throws on the first lookup.
        /// </summary>
        internal static VehicleMileageRet FromXml(System.Xml.XmlNode node)
        {
            // Starts with every field null, so each lookup that finds nothing leaves its field
            // absent.
            VehicleMileageRet ret = new VehicleMileageRet(false);
            { System.Xml.XmlNode a = node[@"TxnID"]; if (a != null)
            {
                // An element that is present but empty still creates the field and passes the
                // empty InnerText to SetAsString. InnerText joins the text of all descendants, so
                // markup inside a scalar element is flattened into one string rather than
                // rejected.
                ret._txnID = new QBIDType(false);
                ret._txnID.SetAsString(a.InnerText);
            }	}
            { System.Xml.XmlNode a = node[@"TimeCreated"]; if (a != null)
            {
                ret._timeCreated = new QBDateTimeType(false);
                ret._timeCreated.SetAsString(a.InnerText);
            }	}
            { System.Xml.XmlNode a = node[@"TimeModified"]; if (a != null)
            {
                ret._timeModified = new QBDateTimeType(false);
                ret._timeModified.SetAsString(a.InnerText);
            }	}
            { System.Xml.XmlNode a = node[@"EditSequence"]; if (a != null)
            {
                ret._editSequence = new QBStringType(false);
                ret._editSequence.SetAsString(a.InnerText);
            }	}
            { System.Xml.XmlNode a = node[@"VehicleRef"]; if (a != null)
            {
                // The whole reference element, not its text, goes to QBBaseRef.FromXml, which
                // decides how the element's children are read.
                ret._vehicleRef = QBBaseRef.FromXml(a);
            }	}
            { System.Xml.XmlNode a = node[@"CustomerRef"]; if (a != null)
            {
                ret._customerRef = QBBaseRef.FromXml(a);
            }	}
            { System.Xml.XmlNode a = node[@"ItemRef"]; if (a != null)
            {
                ret._itemRef = QBBaseRef.FromXml(a);
            }	}
            { System.Xml.XmlNode a = node[@"ClassRef"]; if (a != null)
            {
                ret._classRef = QBBaseRef.FromXml(a);
            }	}
            { System.Xml.XmlNode a = node[@"TripStartDate"]; if (a != null)
            {
                // The raw date text is passed on to SetAsString without any format check in this
                // method.
                ret._tripStartDate = new QBDateType(false);
                ret._tripStartDate.SetAsString(a.InnerText);
            }	}
            { System.Xml.XmlNode a = node[@"TripEndDate"]; if (a != null)
            {
                ret._tripEndDate = new QBDateType(false);
                ret._tripEndDate.SetAsString(a.InnerText);
            }	}
            { System.Xml.XmlNode a = node[@"OdometerStart"]; if (a != null)
            {
                ret._odometerStart = new QBQuanType(false);
                ret._odometerStart.SetAsString(a.InnerText);
            }	}
            { System.Xml.XmlNode a = node[@"OdometerEnd"]; if (a != null)
            {
                ret._odometerEnd = new QBQuanType(false);
                ret._odometerEnd.SetAsString(a.InnerText);
            }	}
            { System.Xml.XmlNode a = node[@"TotalMiles"]; if (a != null)
            {
                ret._totalMiles = new QBQuanType(false);
                ret._totalMiles.SetAsString(a.InnerText);
            }	}
            { System.Xml.XmlNode a = node[@"Notes"]; if (a != null)
            {
                ret._notes = new QBStringType(false);
                ret._notes.SetAsString(a.InnerText);
            }	}
            { System.Xml.XmlNode a = node[@"BillableStatus"]; if (a != null)
            {
                ret._billableStatus = new QBENBillableStatusType(false);
                ret._billableStatus.SetAsString(a.InnerText);
            }	}
            { System.Xml.XmlNode a = node[@"StandardMileageRate"]; if (a != null)
            {
                ret._standardMileageRate = new QBPriceType(false);
                ret._standardMileageRate.SetAsString(a.InnerText);
            }	}
            { System.Xml.XmlNode a = node[@"StandardMileageTotalAmount"]; if (a != null)
            {
                ret._standardMileageTotalAmount = new QBAmountType(false);
                ret._standardMileageTotalAmount.SetAsString(a.InnerText);
            }	}
            { System.Xml.XmlNode a = node[@"BillableRate"]; if (a != null)
            {
                ret._billableRate = new QBPriceType(false);
                ret._billableRate.SetAsString(a.InnerText);
            }	}
            { System.Xml.XmlNode a = node[@"BillableAmount"]; if (a != null)
            {
                ret._billableAmount = new QBAmountType(false);
                ret._billableAmount.SetAsString(a.InnerText);
            }	}
            // Returns a new instance on every call. The node is only read, never modified.
            return ret;
        }
    }
    /// <summary>
    /// A vehicle list entry. It has the same four identity and timestamp fields as the mileage
    /// record, keyed by ListID instead of TxnID, plus a name, an active flag and a description, and
    /// no reference fields.
    /// </summary>
    public class VehicleRet
        : IVehicleRet, IQBBase
    {
        private QBIDType _listID;

        private QBDateTimeType _timeCreated;

        private QBDateTimeType _timeModified;

        private QBStringType _editSequence;

        private QBStringType _name;

        private QBBoolType _isActive;

        private QBStringType _desc;

        /// <summary>
        /// Per-instance type descriptor, created on both construction paths and returned by Type.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(VehicleRet));

        /// <summary>
        /// init true assigns every field, and ToXml skips any field that is null.
        /// init false leaves them all null so that FromXml can fill them in.
        /// </summary>
        internal VehicleRet(bool init)
        {
            // Returning here leaves all seven value fields null, which is the state FromXml needs
            // before it fills in what it finds.
            if (!init) return;

            _listID = new QBIDType(true);
            _timeCreated = new QBDateTimeType(true);
            _timeModified = new QBDateTimeType(true);
            _editSequence = new QBStringType(true);
            _name = new QBStringType(true);
            _isActive = new QBBoolType(true);
            _desc = new QBStringType(true);
        }

        public IObjectType Type
        {
            get { return _type; }
        }

        /// <summary>
        /// As in the mileage record, these getters return null for any element that FromXml did not
        /// find.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ListID")]
        public IQBIDType ListID
        {
            get { return _listID; }
        }

        [System.Xml.Serialization.XmlElement("TimeCreated")]
        public IQBDateTimeType TimeCreated
        {
            get { return _timeCreated; }
        }

        [System.Xml.Serialization.XmlElement("TimeModified")]
        public IQBDateTimeType TimeModified
        {
            get { return _timeModified; }
        }

        [System.Xml.Serialization.XmlElement("EditSequence")]
        public IQBStringType EditSequence
        {
            get { return _editSequence; }
        }

        [System.Xml.Serialization.XmlElement("Name")]
        public IQBStringType Name
        {
            get { return _name; }
        }

        [System.Xml.Serialization.XmlElement("IsActive")]
        public IQBBoolType IsActive
        {
            get { return _isActive; }
        }

        [System.Xml.Serialization.XmlElement("Desc")]
        public IQBStringType Desc
        {
            get { return _desc; }
        }

        /// <summary>
        /// Writes the set fields in declaration order, from ListID through Desc. Every field here
        /// is a scalar type, and a null one writes nothing.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent)
        {
            if (_listID != null && _listID.IsSet())
            {
                // The same precondition as the mileage ToXml applies: parent needs a non-null
                // OwnerDocument. A set field whose ToXmlString returns null still yields an empty
                // element.
                System.Xml.XmlElement x_listID = parent.OwnerDocument.CreateElement(@"ListID");
                string s_listID = _listID.ToXmlString();
                if (s_listID != null) x_listID.InnerText = s_listID;
                parent.AppendChild(x_listID);
            }
            if (_timeCreated != null && _timeCreated.IsSet())
            {
                System.Xml.XmlElement x_timeCreated = parent.OwnerDocument.CreateElement(@"TimeCreated");
                string s_timeCreated = _timeCreated.ToXmlString();
                if (s_timeCreated != null) x_timeCreated.InnerText = s_timeCreated;
                parent.AppendChild(x_timeCreated);
            }
            if (_timeModified != null && _timeModified.IsSet())
            {
                System.Xml.XmlElement x_timeModified = parent.OwnerDocument.CreateElement(@"TimeModified");
                string s_timeModified = _timeModified.ToXmlString();
                if (s_timeModified != null) x_timeModified.InnerText = s_timeModified;
                parent.AppendChild(x_timeModified);
            }
            if (_editSequence != null && _editSequence.IsSet())
            {
                System.Xml.XmlElement x_editSequence = parent.OwnerDocument.CreateElement(@"EditSequence");
                string s_editSequence = _editSequence.ToXmlString();
                if (s_editSequence != null) x_editSequence.InnerText = s_editSequence;
                parent.AppendChild(x_editSequence);
            }
            if (_name != null && _name.IsSet())
            {
                System.Xml.XmlElement x_name = parent.OwnerDocument.CreateElement(@"Name");
                string s_name = _name.ToXmlString();
                if (s_name != null) x_name.InnerText = s_name;
                parent.AppendChild(x_name);
            }
            // IsActive is written only when set, so an unset flag is left out entirely rather than
            // given a default value.
            if (_isActive != null && _isActive.IsSet())
            {
                System.Xml.XmlElement x_isActive = parent.OwnerDocument.CreateElement(@"IsActive");
                string s_isActive = _isActive.ToXmlString();
                if (s_isActive != null) x_isActive.InnerText = s_isActive;
                parent.AppendChild(x_isActive);
            }
            if (_desc != null && _desc.IsSet())
            {
                System.Xml.XmlElement x_desc = parent.OwnerDocument.CreateElement(@"Desc");
                string s_desc = _desc.ToXmlString();
                if (s_desc != null) x_desc.InnerText = s_desc;
                parent.AppendChild(x_desc);
            }
        }

        internal static VehicleRet FromXml(System.Xml.XmlNode node)
        {
            // Mirrors the mileage FromXml. Fields start null, the first child with each name is
            // read, other children are ignored, and a null node throws.
            VehicleRet ret = new VehicleRet(false);
            { System.Xml.XmlNode a = node[@"ListID"]; if (a != null)
            {
                ret._listID = new QBIDType(false);
                ret._listID.SetAsString(a.InnerText);
            }	}
            { System.Xml.XmlNode a = node[@"TimeCreated"]; if (a != null)
            {
                ret._timeCreated = new QBDateTimeType(false);
                ret._timeCreated.SetAsString(a.InnerText);
            }	}
            { System.Xml.XmlNode a = node[@"TimeModified"]; if (a != null)
            {
                ret._timeModified = new QBDateTimeType(false);
                ret._timeModified.SetAsString(a.InnerText);
            }	}
            { System.Xml.XmlNode a = node[@"EditSequence"]; if (a != null)
            {
                ret._editSequence = new QBStringType(false);
                ret._editSequence.SetAsString(a.InnerText);
            }	}
            { System.Xml.XmlNode a = node[@"Name"]; if (a != null)
            {
                ret._name = new QBStringType(false);
                ret._name.SetAsString(a.InnerText);
            }	}
            { System.Xml.XmlNode a = node[@"IsActive"]; if (a != null)
            {
                // The flag's text goes to SetAsString with no check here, so how text outside the
                // expected form is treated depends on QBBoolType.
                ret._isActive = new QBBoolType(false);
                ret._isActive.SetAsString(a.InnerText);
            }	}
            { System.Xml.XmlNode a = node[@"Desc"]; if (a != null)
            {
                ret._desc = new QBStringType(false);
                ret._desc.SetAsString(a.InnerText);
            }	}
            // Any field whose element was absent from node remains null in the returned entry.
            return ret;
        }
    }
}
