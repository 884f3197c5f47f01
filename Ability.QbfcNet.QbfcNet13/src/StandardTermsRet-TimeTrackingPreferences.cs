/*
 * Container classes that each hold one XML aggregate as typed value objects or nested aggregates,
 * and convert it to and from XML nodes. Every class follows one pattern: a constructor flag either
 * builds all field objects up front or leaves them null. FromXml builds an instance with the flag
 * off and fills only the fields whose elements or attributes are present, and ToXml writes back
 * only non-null fields, in a fixed order set by the code. Scalar fields are read through
 * SetAsString and written through IsSet plus ToXmlString, or ToString when they are attributes;
 * list fields map to repeated child elements handled by each item's own FromXml and ToXml.
 * TimeTrackingEntityFilter writes no element of its own and hands its node straight to the nested
 * OR filter.
 */
namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// StandardTermsRet aggregate
    /// &lt;para&gt;Container class holding raw QB type objects for the StandardTermsRet aggregate.&lt;/para&gt;
    /// </summary>
    public class StandardTermsRet : IStandardTermsRet, IQBBase
    {
        #region --members--
        /// <summary>
        /// Each field is either a value object or null: the constructor with init true fills all
        /// nine, and FromXml creates only those whose element it finds, so null means absent from
        /// the source XML.
        /// </summary>
        private QBIDType _listID;
        private QBDateTimeType _timeCreated;
        private QBDateTimeType _timeModified;
        private QBStringType _editSequence;
        private QBStringType _name;
        private QBBoolType _isActive;
        private QBIntType _stdDueDays;
        private QBIntType _stdDiscountDays;
        private QBPercentType _discountPct;
        #endregion

        #region --constructors--
        /// <summary>
        /// Set by a field initializer, which runs before the constructor body, so Type is available
        /// even when the constructor returns early with init false.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(StandardTermsRet));

        /// <summary>
        /// With init true every field gets a fresh value object built with true; with init false
        /// all stay null, which FromXml needs so that elements missing from the input stay null and
        /// are skipped again by ToXml.
        /// </summary>
        internal StandardTermsRet(bool init)
        {
            // FromXml takes this early exit, then assigns fields one by one as it finds their
            // elements.
            if (!init) return;
            _listID = new QBIDType(true);
            _timeCreated = new QBDateTimeType(true);
            _timeModified = new QBDateTimeType(true);
            _editSequence = new QBStringType(true);
            _name = new QBStringType(true);
            _isActive = new QBBoolType(true);
            _stdDueDays = new QBIntType(true);
            _stdDiscountDays = new QBIntType(true);
            _discountPct = new QBPercentType(true);
        }
        public IObjectType Type
        {
            get { return _type; }
        }
        #endregion

        #region --properties--

        /// <summary>
        /// The element names in these attributes match the literal names ToXml and FromXml use;
        /// those two methods build and read nodes by hand and do not consult the attributes.
        /// Properties have only getters, so callers cannot replace a field object, only use the one
        /// held here.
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

        [System.Xml.Serialization.XmlElement("StdDueDays")]
        public IQBIntType StdDueDays
        {
            get { return _stdDueDays; }
        }

        [System.Xml.Serialization.XmlElement("StdDiscountDays")]
        public IQBIntType StdDiscountDays
        {
            get { return _stdDiscountDays; }
        }

        [System.Xml.Serialization.XmlElement("DiscountPct")]
        public IQBPercentType DiscountPct
        {
            get { return _discountPct; }
        }
        #endregion

        #region --Xml serializers--
        /// <summary>
        /// A field left null by FromXml is skipped.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent)
        {
            // The null test covers instances from FromXml; IsSet then decides for objects built up
            // front. Output order follows these blocks, ListID first and DiscountPct last,
            // whatever the input order: for input with StdDueDays 30 before Name, ToXml writes
            // Name then StdDueDays, provided IsSet reports both as set.
            if (_listID != null && _listID.IsSet())
            {
                // The element is created in the parent's document so it can be appended there;
                // parent must sit inside a document, because OwnerDocument of an XmlDocument
                // itself is null.
                System.Xml.XmlNode node = parent.OwnerDocument.CreateElement("ListID");
                string value = _listID.ToXmlString();
                // A null string only leaves the element without text; the element is still
                // appended, so a set field always produces its tag.
                if (value != null) node.InnerText = value;
                parent.AppendChild(node);
            }
            if (_timeCreated != null && _timeCreated.IsSet())
            {
                System.Xml.XmlNode node = parent.OwnerDocument.CreateElement("TimeCreated");
                string value = _timeCreated.ToXmlString();
                if (value != null) node.InnerText = value;
                parent.AppendChild(node);
            }
            if (_timeModified != null && _timeModified.IsSet())
            {
                System.Xml.XmlNode node = parent.OwnerDocument.CreateElement("TimeModified");
                string value = _timeModified.ToXmlString();
                if (value != null) node.InnerText = value;
                parent.AppendChild(node);
            }
            if (_editSequence != null && _editSequence.IsSet())
            {
                System.Xml.XmlNode node = parent.OwnerDocument.CreateElement("EditSequence");
                string value = _editSequence.ToXmlString();
                if (value != null) node.InnerText = value;
                parent.AppendChild(node);
            }
            if (_name != null && _name.IsSet())
            {
                System.Xml.XmlNode node = parent.OwnerDocument.CreateElement("Name");
                string value = _name.ToXmlString();
                if (value != null) node.InnerText = value;
                parent.AppendChild(node);
            }
            if (_isActive != null && _isActive.IsSet())
            {
                System.Xml.XmlNode node = parent.OwnerDocument.CreateElement("IsActive");
                string value = _isActive.ToXmlString();
                if (value != null) node.InnerText = value;
                parent.AppendChild(node);
            }
            if (_stdDueDays != null && _stdDueDays.IsSet())
            {
                System.Xml.XmlNode node = parent.OwnerDocument.CreateElement("StdDueDays");
                string value = _stdDueDays.ToXmlString();
                if (value != null) node.InnerText = value;
                parent.AppendChild(node);
            }
            if (_stdDiscountDays != null && _stdDiscountDays.IsSet())
            {
                System.Xml.XmlNode node = parent.OwnerDocument.CreateElement("StdDiscountDays");
                string value = _stdDiscountDays.ToXmlString();
                if (value != null) node.InnerText = value;
                parent.AppendChild(node);
            }
            if (_discountPct != null && _discountPct.IsSet())
            {
                System.Xml.XmlNode node = parent.OwnerDocument.CreateElement("DiscountPct");
                string value = _discountPct.ToXmlString();
                if (value != null) node.InnerText = value;
                parent.AppendChild(node);
            }
        }

        internal static StandardTermsRet FromXml(System.Xml.XmlNode node)
        {
            // Starts from an instance whose fields are all null, so only elements actually present
            // get value objects.
            var obj = new StandardTermsRet(false);
            // The string indexer returns the first child element with exactly this name, so a
            // repeated ListID contributes only its first occurrence and a differently cased name
            // is not matched.
            System.Xml.XmlNode xmlListId = node["ListID"];
            if (xmlListId != null)
            {
                obj._listID = new QBIDType(false);
                // InnerText joins the text of any nested nodes; turning that text into the typed
                // value is left to SetAsString.
                obj._listID.SetAsString(xmlListId.InnerText);
            }
            System.Xml.XmlNode xmlTimeCreated = node["TimeCreated"];
            if (xmlTimeCreated != null)
            {
                obj._timeCreated = new QBDateTimeType(false);
                obj._timeCreated.SetAsString(xmlTimeCreated.InnerText);
            }
            System.Xml.XmlNode xmlTimeModified = node["TimeModified"];
            if (xmlTimeModified != null)
            {
                obj._timeModified = new QBDateTimeType(false);
                obj._timeModified.SetAsString(xmlTimeModified.InnerText);
            }
            System.Xml.XmlNode xmlEditSequence = node["EditSequence"];
            if (xmlEditSequence != null)
            {
                obj._editSequence = new QBStringType(false);
                obj._editSequence.SetAsString(xmlEditSequence.InnerText);
            }
            System.Xml.XmlNode xmlName = node["Name"];
            if (xmlName != null)
            {
                obj._name = new QBStringType(false);
                obj._name.SetAsString(xmlName.InnerText);
            }
            System.Xml.XmlNode xmlIsActive = node["IsActive"];
            if (xmlIsActive != null)
            {
                obj._isActive = new QBBoolType(false);
                obj._isActive.SetAsString(xmlIsActive.InnerText);
            }
            System.Xml.XmlNode xmlStdDueDays = node["StdDueDays"];
            if (xmlStdDueDays != null)
            {
                obj._stdDueDays = new QBIntType(false);
                obj._stdDueDays.SetAsString(xmlStdDueDays.InnerText);
            }
            System.Xml.XmlNode xmlStdDiscountDays = node["StdDiscountDays"];
            if (xmlStdDiscountDays != null)
            {
                obj._stdDiscountDays = new QBIntType(false);
                obj._stdDiscountDays.SetAsString(xmlStdDiscountDays.InnerText);
            }
            System.Xml.XmlNode xmlDiscountPct = node["DiscountPct"];
            if (xmlDiscountPct != null)
            {
                obj._discountPct = new QBPercentType(false);
                obj._discountPct.SetAsString(xmlDiscountPct.InnerText);
            }
            return obj;
        }
        #endregion
    }



    /// <summary>
    /// SubscribedServices aggregate
    /// &lt;para&gt;Container class holding raw QB type objects for the SubscribedServices aggregate.&lt;/para&gt;
    /// </summary>
    public class SubscribedServices : ISubscribedServices, IQBBase
    {
        #region --members--
        /// <summary>
        /// Stays null after FromXml when the node has no Service children, rather than holding an
        /// empty list.
        /// </summary>
        private ServiceList _serviceList;
        #endregion

        #region --constructors--
        /// <summary>
        /// Initialised before the constructor body runs, so it exists for both values of init.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(SubscribedServices));

        internal SubscribedServices(bool init)
        {
            if (!init) return;
            _serviceList = new ServiceList(true);
        }
        public IObjectType Type
        {
            get { return _type; }
        }
        #endregion

        #region --properties--

        /// <summary>
        /// The property is called ServiceList but corresponds to repeated Service elements, one per
        /// list item, with no wrapping list element.
        /// </summary>
        [System.Xml.Serialization.XmlElement("Service")]
        public IServiceList ServiceList
        {
            get { return _serviceList; }
        }
        #endregion

        #region --Xml serializers--
        internal void ToXml(System.Xml.XmlNode parent)
        {
            // Null only for an instance from FromXml that found no Service elements; then nothing
            // is written.
            ServiceList mingledServices = _serviceList;
            if (mingledServices != null)
            {
                // Each item gets its own Service element under parent, in list order, so an empty
                // list writes nothing and three items write three sibling elements.
                foreach (Service mingledService in mingledServices)
                {
                    System.Xml.XmlNode node = parent.OwnerDocument.CreateElement("Service");
                    // The element is attached first and filled afterwards by the item's ToXml; the
                    // item writes into the same node either way.
                    parent.AppendChild(node);
                    mingledService.ToXml(node);
                }
            }
        }

        internal static SubscribedServices FromXml(System.Xml.XmlNode node)
        {
            var obj = new SubscribedServices(false);
            // A bare name in SelectNodes selects only direct Service children, in document order,
            // so the list keeps the input order.
            System.Xml.XmlNodeList xmlService = node.SelectNodes("Service");
            // The count check keeps _serviceList null when no Service child exists, the same state
            // a missing scalar field has elsewhere.
            if (xmlService != null && xmlService.Count > 0)
            {
                obj._serviceList = new ServiceList(false);
                foreach (System.Xml.XmlNode subNode in xmlService)
                {
                    // Each child is parsed by Service.FromXml and added in turn, so one malformed
                    // child stops the whole parse with whatever that method throws.
                    obj._serviceList.Add(Service.FromXml(subNode));
                }
            }
            return obj;
        }
        #endregion
    }



    /// <summary>
    /// SubtotalRow aggregate
    /// &lt;para&gt;Container class holding raw QB type objects for the SubtotalRow aggregate.&lt;/para&gt;
    /// </summary>
    public class SubtotalRow : ISubtotalRow, IQBBase
    {
        #region --members--
        /// <summary>
        /// rowNumber is carried as an attribute, RowData as one nested element and ColData as
        /// repeated elements, and ToXml writes them in that order.
        /// </summary>
        private QBIntType _rowNumber;
        private RowData _rowData;
        private ColDataList _colDataList;
        #endregion

        #region --constructors--
        /// <summary>
        /// Built by the field initializer, so present even when init is false.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(SubtotalRow));

        /// <summary>
        /// With init true the row number and both nested aggregates are created; with init false
        /// FromXml fills only what the node contains.
        /// </summary>
        internal SubtotalRow(bool init)
        {
            if (!init) return;
            _rowNumber = new QBIntType(true);
            _rowData = new RowData(true);
            _colDataList = new ColDataList(true);
        }
        public IObjectType Type
        {
            get { return _type; }
        }
        #endregion

        #region --properties--

        /// <summary>
        /// Maps to an attribute on the row's own element, not to a child element, so ToXml and
        /// FromXml use the node's attribute collection for it.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("rowNumber")]
        public IQBIntType rowNumber
        {
            get { return _rowNumber; }
        }

        [System.Xml.Serialization.XmlElement("RowData")]
        public IRowData RowData
        {
            get { return _rowData; }
        }

        [System.Xml.Serialization.XmlElement("ColData")]
        public IColDataList ColDataList
        {
            get { return _colDataList; }
        }
        #endregion

        #region --Xml serializers--
        internal void ToXml(System.Xml.XmlNode parent)
        {
            // Written as an attribute of parent using ToString, unlike element fields, which use
            // ToXmlString.
            if (_rowNumber != null && _rowNumber.IsSet())
            {
                System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("rowNumber");
                attr.Value = _rowNumber.ToString();
                parent.Attributes.Append(attr);
            }
            RowData rowData = _rowData;
            if (rowData != null)
            {
                // The RowData element is built before it is known to be needed; it is attached
                // only after RowData.ToXml has run.
                System.Xml.XmlNode node = parent.OwnerDocument.CreateElement("RowData");
                rowData.ToXml(node);
                // Keeps an empty RowData out of the output: if its ToXml adds no child nodes, even
                // when it adds attributes, the element is dropped.
                if (node.HasChildNodes)
                {
                    parent.AppendChild(node);
                }
            }
            ColDataList mingledColDatas = _colDataList;
            if (mingledColDatas != null)
            {
                // ColData elements are appended for every item with no emptiness test, unlike
                // RowData, so an item that writes nothing still leaves an empty ColData tag.
                foreach (ColData mingledColData in mingledColDatas)
                {
                    System.Xml.XmlNode node = parent.OwnerDocument.CreateElement("ColData");
                    parent.AppendChild(node);
                    mingledColData.ToXml(node);
                }
            }
        }

        /// <summary>
        /// For input with a rowNumber attribute of 4 and two ColData children, the result holds
        /// rowNumber parsed from the text 4, a null RowData and a two-item ColDataList; ToXml then
        /// writes the attribute and two ColData elements, with no RowData element.
        /// </summary>
        internal static SubtotalRow FromXml(System.Xml.XmlNode node)
        {
            var obj = new SubtotalRow(false);
            // The attribute lookup returns null when rowNumber is absent, leaving the field null
            // so ToXml writes no attribute.
            System.Xml.XmlAttribute xmlRowNumber = node.Attributes["rowNumber"];
            if (xmlRowNumber != null)
            {
                obj._rowNumber = new QBIntType(false);
                obj._rowNumber.SetAsString(xmlRowNumber.Value);
            }
            System.Xml.XmlNode xmlRowData = node["RowData"];
            if (xmlRowData != null)
            {
                // The name is namespace-qualified because inside this class RowData on its own
                // refers to the property, whose type is IRowData.
                obj._rowData = Ability.QbfcNet.QbfcNet13.RowData.FromXml(xmlRowData);
            }
            // Only direct ColData children are selected, in document order; with none,
            // _colDataList stays null.
            System.Xml.XmlNodeList xmlColData = node.SelectNodes("ColData");
            if (xmlColData != null && xmlColData.Count > 0)
            {
                obj._colDataList = new ColDataList(false);
                foreach (System.Xml.XmlNode subNode in xmlColData)
                {
                    obj._colDataList.Add(ColData.FromXml(subNode));
                }
            }
            return obj;
        }
        #endregion
    }



    /// <summary>
    /// TaxLineInfoRet aggregate
    /// &lt;para&gt;Container class holding raw QB type objects for the TaxLineInfoRet aggregate.&lt;/para&gt;
    /// </summary>
    public class TaxLineInfoRet : ITaxLineInfoRet, IQBBase
    {
        #region --members--
        /// <summary>
        /// Both fields stay null after FromXml when their elements are missing.
        /// </summary>
        private QBIntType _taxLineID;
        private QBStringType _taxLineName;
        #endregion

        #region --constructors--
        /// <summary>
        /// Present for every instance, since the initializer runs whatever init is.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(TaxLineInfoRet));

        internal TaxLineInfoRet(bool init)
        {
            if (!init) return;
            _taxLineID = new QBIntType(true);
            _taxLineName = new QBStringType(true);
        }
        public IObjectType Type
        {
            get { return _type; }
        }
        #endregion

        #region --properties--

        [System.Xml.Serialization.XmlElement("TaxLineID")]
        public IQBIntType TaxLineID
        {
            get { return _taxLineID; }
        }

        [System.Xml.Serialization.XmlElement("TaxLineName")]
        public IQBStringType TaxLineName
        {
            get { return _taxLineName; }
        }
        #endregion

        #region --Xml serializers--
        /// <summary>
        /// A field left null by FromXml is skipped.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent)
        {
            // TaxLineID is written before TaxLineName regardless of the order in which they were
            // read.
            if (_taxLineID != null && _taxLineID.IsSet())
            {
                System.Xml.XmlNode node = parent.OwnerDocument.CreateElement("TaxLineID");
                string value = _taxLineID.ToXmlString();
                if (value != null) node.InnerText = value;
                parent.AppendChild(node);
            }
            if (_taxLineName != null && _taxLineName.IsSet())
            {
                System.Xml.XmlNode node = parent.OwnerDocument.CreateElement("TaxLineName");
                string value = _taxLineName.ToXmlString();
                if (value != null) node.InnerText = value;
                parent.AppendChild(node);
            }
        }

        /// <summary>
        /// Each field is created only when its element exists, and only the first element of each
        /// name is read.
        /// </summary>
        internal static TaxLineInfoRet FromXml(System.Xml.XmlNode node)
        {
            var obj = new TaxLineInfoRet(false);
            System.Xml.XmlNode xmlTaxLineId = node["TaxLineID"];
            if (xmlTaxLineId != null)
            {
                obj._taxLineID = new QBIntType(false);
                // The element's text is handed to SetAsString unchanged; parsing it as a number is
                // left to that method.
                obj._taxLineID.SetAsString(xmlTaxLineId.InnerText);
            }
            System.Xml.XmlNode xmlTaxLineName = node["TaxLineName"];
            if (xmlTaxLineName != null)
            {
                obj._taxLineName = new QBStringType(false);
                obj._taxLineName.SetAsString(xmlTaxLineName.InnerText);
            }
            return obj;
        }
        #endregion
    }



    /// <summary>
    /// TemplateMetaData aggregate
    /// &lt;para&gt;Container class holding raw QB type objects for the TemplateMetaData aggregate.&lt;/para&gt;
    /// </summary>
    public class TemplateMetaData : ITemplateMetaData, IQBBase
    {
        #region --members--
        /// <summary>
        /// Null after FromXml when no MaxCapacity child is present.
        /// </summary>
        private QBIntType _maxCapacity;
        #endregion

        #region --constructors--
        /// <summary>
        /// Set by the initializer, so available even on the init false path.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(TemplateMetaData));

        internal TemplateMetaData(bool init)
        {
            if (!init) return;
            _maxCapacity = new QBIntType(true);
        }
        public IObjectType Type
        {
            get { return _type; }
        }
        #endregion

        #region --properties--

        [System.Xml.Serialization.XmlElement("MaxCapacity")]
        public IQBIntType MaxCapacity
        {
            get { return _maxCapacity; }
        }
        #endregion

        #region --Xml serializers--
        /// <summary>
        /// Writes at most one MaxCapacity element, and only when the field exists and IsSet reports
        /// it as set.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent)
        {
            if (_maxCapacity != null && _maxCapacity.IsSet())
            {
                System.Xml.XmlNode node = parent.OwnerDocument.CreateElement("MaxCapacity");
                string value = _maxCapacity.ToXmlString();
                if (value != null) node.InnerText = value;
                parent.AppendChild(node);
            }
        }

        /// <summary>
        /// Reads only the first MaxCapacity child; other children of the node are ignored.
        /// </summary>
        internal static TemplateMetaData FromXml(System.Xml.XmlNode node)
        {
            var obj = new TemplateMetaData(false);
            System.Xml.XmlNode xmlMaxCapacity = node["MaxCapacity"];
            if (xmlMaxCapacity != null)
            {
                obj._maxCapacity = new QBIntType(false);
                obj._maxCapacity.SetAsString(xmlMaxCapacity.InnerText);
            }
            return obj;
        }
        #endregion
    }



    /// <summary>
    /// TemplateRet aggregate
    /// &lt;para&gt;Container class holding raw QB type objects for the TemplateRet aggregate.&lt;/para&gt;
    /// </summary>
    public class TemplateRet : ITemplateRet, IQBBase
    {
        #region --members--
        /// <summary>
        /// The seven fields keep the order ToXml writes them in; each is null after FromXml unless
        /// its element was present.
        /// </summary>
        private QBIDType _listID;
        private QBDateTimeType _timeCreated;
        private QBDateTimeType _timeModified;
        private QBStringType _editSequence;
        private QBStringType _name;
        private QBBoolType _isActive;
        /// <summary>
        /// Held in its own value type and written with ToXmlString like the other element fields;
        /// this class does not restrict its text.
        /// </summary>
        private QBENTemplateTypeType _templateType;
        #endregion

        #region --constructors--
        /// <summary>
        /// Initialised before the constructor body, so it exists for both values of init.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(TemplateRet));

        /// <summary>
        /// With init false the constructor leaves all seven fields null, the state FromXml builds
        /// on.
        /// </summary>
        internal TemplateRet(bool init)
        {
            if (!init) return;
            _listID = new QBIDType(true);
            _timeCreated = new QBDateTimeType(true);
            _timeModified = new QBDateTimeType(true);
            _editSequence = new QBStringType(true);
            _name = new QBStringType(true);
            _isActive = new QBBoolType(true);
            _templateType = new QBENTemplateTypeType(true);
        }
        public IObjectType Type
        {
            get { return _type; }
        }
        #endregion

        #region --properties--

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

        [System.Xml.Serialization.XmlElement("TemplateType")]
        public IQBENTemplateTypeType TemplateType
        {
            get { return _templateType; }
        }
        #endregion

        #region --Xml serializers--
        /// <summary>
        /// A field left null by FromXml is skipped.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent)
        {
            // Same skip rule as the other element fields: a null field or one whose IsSet is false
            // leaves no element.
            if (_listID != null && _listID.IsSet())
            {
                System.Xml.XmlNode node = parent.OwnerDocument.CreateElement("ListID");
                string value = _listID.ToXmlString();
                if (value != null) node.InnerText = value;
                parent.AppendChild(node);
            }
            if (_timeCreated != null && _timeCreated.IsSet())
            {
                System.Xml.XmlNode node = parent.OwnerDocument.CreateElement("TimeCreated");
                string value = _timeCreated.ToXmlString();
                if (value != null) node.InnerText = value;
                parent.AppendChild(node);
            }
            if (_timeModified != null && _timeModified.IsSet())
            {
                System.Xml.XmlNode node = parent.OwnerDocument.CreateElement("TimeModified");
                string value = _timeModified.ToXmlString();
                if (value != null) node.InnerText = value;
                parent.AppendChild(node);
            }
            if (_editSequence != null && _editSequence.IsSet())
            {
                System.Xml.XmlNode node = parent.OwnerDocument.CreateElement("EditSequence");
                string value = _editSequence.ToXmlString();
                if (value != null) node.InnerText = value;
                parent.AppendChild(node);
            }
            if (_name != null && _name.IsSet())
            {
                System.Xml.XmlNode node = parent.OwnerDocument.CreateElement("Name");
                string value = _name.ToXmlString();
                if (value != null) node.InnerText = value;
                parent.AppendChild(node);
            }
            if (_isActive != null && _isActive.IsSet())
            {
                System.Xml.XmlNode node = parent.OwnerDocument.CreateElement("IsActive");
                string value = _isActive.ToXmlString();
                if (value != null) node.InnerText = value;
                parent.AppendChild(node);
            }
            // TemplateType comes last in the output, after IsActive, whatever the order in the
            // input.
            if (_templateType != null && _templateType.IsSet())
            {
                System.Xml.XmlNode node = parent.OwnerDocument.CreateElement("TemplateType");
                string value = _templateType.ToXmlString();
                if (value != null) node.InnerText = value;
                parent.AppendChild(node);
            }
        }

        /// <summary>
        /// Builds the instance from the first child element of each name; absent names leave their
        /// fields null.
        /// </summary>
        internal static TemplateRet FromXml(System.Xml.XmlNode node)
        {
            var obj = new TemplateRet(false);
            System.Xml.XmlNode xmlListId = node["ListID"];
            if (xmlListId != null)
            {
                obj._listID = new QBIDType(false);
                obj._listID.SetAsString(xmlListId.InnerText);
            }
            System.Xml.XmlNode xmlTimeCreated = node["TimeCreated"];
            if (xmlTimeCreated != null)
            {
                obj._timeCreated = new QBDateTimeType(false);
                obj._timeCreated.SetAsString(xmlTimeCreated.InnerText);
            }
            System.Xml.XmlNode xmlTimeModified = node["TimeModified"];
            if (xmlTimeModified != null)
            {
                obj._timeModified = new QBDateTimeType(false);
                obj._timeModified.SetAsString(xmlTimeModified.InnerText);
            }
            System.Xml.XmlNode xmlEditSequence = node["EditSequence"];
            if (xmlEditSequence != null)
            {
                obj._editSequence = new QBStringType(false);
                obj._editSequence.SetAsString(xmlEditSequence.InnerText);
            }
            System.Xml.XmlNode xmlName = node["Name"];
            if (xmlName != null)
            {
                obj._name = new QBStringType(false);
                obj._name.SetAsString(xmlName.InnerText);
            }
            System.Xml.XmlNode xmlIsActive = node["IsActive"];
            if (xmlIsActive != null)
            {
                obj._isActive = new QBBoolType(false);
                obj._isActive.SetAsString(xmlIsActive.InnerText);
            }
            System.Xml.XmlNode xmlTemplateType = node["TemplateType"];
            if (xmlTemplateType != null)
            {
                obj._templateType = new QBENTemplateTypeType(false);
                // The raw text goes to SetAsString as is, so validating the template type text is
                // left to that method.
                obj._templateType.SetAsString(xmlTemplateType.InnerText);
            }
            return obj;
        }
        #endregion
    }



    /// <summary>
    /// TermsMetaData aggregate
    /// &lt;para&gt;Container class holding raw QB type objects for the TermsMetaData aggregate.&lt;/para&gt;
    /// </summary>
    public class TermsMetaData : ITermsMetaData, IQBBase
    {
        #region --members--
        /// <summary>
        /// A single optional field; after FromXml it exists only if the node had a MaxCapacity
        /// child.
        /// </summary>
        private QBIntType _maxCapacity;
        #endregion

        #region --constructors--
        /// <summary>
        /// Created by the initializer, so Type works whatever init was.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(TermsMetaData));

        internal TermsMetaData(bool init)
        {
            if (!init) return;
            _maxCapacity = new QBIntType(true);
        }
        public IObjectType Type
        {
            get { return _type; }
        }
        #endregion

        #region --properties--

        [System.Xml.Serialization.XmlElement("MaxCapacity")]
        public IQBIntType MaxCapacity
        {
            get { return _maxCapacity; }
        }
        #endregion

        #region --Xml serializers--
        /// <summary>
        /// A field left null by FromXml is skipped. Instances from FromXml without a MaxCapacity
        /// element have it null.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent)
        {
            if (_maxCapacity != null && _maxCapacity.IsSet())
            {
                System.Xml.XmlNode node = parent.OwnerDocument.CreateElement("MaxCapacity");
                string value = _maxCapacity.ToXmlString();
                if (value != null) node.InnerText = value;
                parent.AppendChild(node);
            }
        }

        /// <summary>
        /// Reads the first MaxCapacity child only; no other child of the node is examined.
        /// </summary>
        internal static TermsMetaData FromXml(System.Xml.XmlNode node)
        {
            var obj = new TermsMetaData(false);
            System.Xml.XmlNode xmlMaxCapacity = node["MaxCapacity"];
            if (xmlMaxCapacity != null)
            {
                obj._maxCapacity = new QBIntType(false);
                obj._maxCapacity.SetAsString(xmlMaxCapacity.InnerText);
            }
            return obj;
        }
        #endregion
    }



    /// <summary>
    /// TextRow aggregate
    /// &lt;para&gt;Container class holding raw QB type objects for the TextRow aggregate.&lt;/para&gt;
    /// </summary>
    public class TextRow : ITextRow, IQBBase
    {
        #region --members--
        /// <summary>
        /// Both values are attributes of the row element; neither uses child elements.
        /// </summary>
        private QBIntType _rowNumber;
        private QBStringType _value;
        #endregion

        #region --constructors--
        /// <summary>
        /// Set by the initializer, before the constructor body, so present for both values of init.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(TextRow));

        internal TextRow(bool init)
        {
            if (!init) return;
            _rowNumber = new QBIntType(true);
            _value = new QBStringType(true);
        }
        public IObjectType Type
        {
            get { return _type; }
        }
        #endregion

        #region --properties--

        /// <summary>
        /// Maps to an XML attribute named rowNumber on the row's own element.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("rowNumber")]
        public IQBIntType rowNumber
        {
            get { return _rowNumber; }
        }

        /// <summary>
        /// The property keeps the lowercase attribute name value.
        /// </summary>
        [System.Xml.Serialization.XmlAttribute("value")]
        public IQBStringType value
        {
            get { return _value; }
        }
        #endregion

        #region --Xml serializers--
        internal void ToXml(System.Xml.XmlNode parent)
        {
            // Attributes are written onto parent itself, in the order rowNumber then value, using
            // ToString rather than ToXmlString.
            if (_rowNumber != null && _rowNumber.IsSet())
            {
                System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("rowNumber");
                attr.Value = _rowNumber.ToString();
                parent.Attributes.Append(attr);
            }
            // Skipped when null or not set, so a row read without a value attribute is written
            // back without one.
            if (_value != null && _value.IsSet())
            {
                System.Xml.XmlAttribute attr = parent.OwnerDocument.CreateAttribute("value");
                attr.Value = _value.ToString();
                parent.Attributes.Append(attr);
            }
        }

        /// <summary>
        /// Reads only attributes of the node; child elements are ignored.
        /// </summary>
        internal static TextRow FromXml(System.Xml.XmlNode node)
        {
            var obj = new TextRow(false);
            System.Xml.XmlAttribute xmlRowNumber = node.Attributes["rowNumber"];
            if (xmlRowNumber != null)
            {
                obj._rowNumber = new QBIntType(false);
                obj._rowNumber.SetAsString(xmlRowNumber.Value);
            }
            // An absent value attribute returns null here and leaves _value null.
            System.Xml.XmlAttribute xmlValue = node.Attributes["value"];
            if (xmlValue != null)
            {
                obj._value = new QBStringType(false);
                obj._value.SetAsString(xmlValue.Value);
            }
            return obj;
        }
        #endregion
    }



    /// <summary>
    /// TimeTrackingEntityFilter aggregate
    /// &lt;para&gt;Container class holding raw QB type objects for the TimeTrackingEntityFilter aggregate.&lt;/para&gt;
    /// </summary>
    public class TimeTrackingEntityFilter : ITimeTrackingEntityFilter, IQBBase
    {
        #region --members--
        /// <summary>
        /// The single field holds the choice-type filter; its own XML is read and written by that
        /// class, not here.
        /// </summary>
        private ORTimeTrackingEntityFilter _ortimeTrackingEntityFilter;
        #endregion

        #region --constructors--
        /// <summary>
        /// Built by the initializer, so present even when init is false.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(TimeTrackingEntityFilter));

        internal TimeTrackingEntityFilter(bool init)
        {
            if (!init) return;
            _ortimeTrackingEntityFilter = new ORTimeTrackingEntityFilter(true);
        }
        public IObjectType Type
        {
            get { return _type; }
        }
        #endregion

        #region --properties--

        /// <summary>
        /// Although declared with an element name, ToXml writes no ORTimeTrackingEntityFilter
        /// element; the nested object writes straight into this aggregate's node.
        /// </summary>
        [System.Xml.Serialization.XmlElement("ORTimeTrackingEntityFilter")]
        public IORTimeTrackingEntityFilter ORTimeTrackingEntityFilter
        {
            get { return _ortimeTrackingEntityFilter; }
        }
        #endregion

        #region --Xml serializers--
        internal void ToXml(System.Xml.XmlNode parent)
        {
            ORTimeTrackingEntityFilter entityFilter = _ortimeTrackingEntityFilter;
            if (entityFilter != null)
            {
                // Passes parent on, so the nested filter's output lands directly under the
                // caller's node with no wrapper element from this class.
                entityFilter.ToXml(parent);
            }
        }

        internal static TimeTrackingEntityFilter FromXml(System.Xml.XmlNode node)
        {
            var obj = new TimeTrackingEntityFilter(false);
            // The node itself is handed over, so the nested filter reads its choice from this
            // node's children; the field is assigned whatever that call returns, so FromXml never
            // checks for a missing element here.
            obj._ortimeTrackingEntityFilter = Ability.QbfcNet.QbfcNet13.ORTimeTrackingEntityFilter.FromXml(node);
            return obj;
        }
        #endregion
    }



    /// <summary>
    /// TimeTrackingPreferences aggregate
    /// &lt;para&gt;Container class holding raw QB type objects for the TimeTrackingPreferences aggregate.&lt;/para&gt;
    /// </summary>
    public class TimeTrackingPreferences : ITimeTrackingPreferences, IQBBase
    {
        #region --members--
        /// <summary>
        /// Null after FromXml unless a FirstDayOfWeek child was present.
        /// </summary>
        private QBENFirstDayOfWeekType _firstDayOfWeek;
        #endregion

        #region --constructors--
        /// <summary>
        /// Initialised before the constructor body, so available for both values of init.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(TimeTrackingPreferences));

        /// <summary>
        /// With init true the field gets a value object built with true, so ToXml then depends only
        /// on IsSet.
        /// </summary>
        internal TimeTrackingPreferences(bool init)
        {
            if (!init) return;
            _firstDayOfWeek = new QBENFirstDayOfWeekType(true);
        }
        public IObjectType Type
        {
            get { return _type; }
        }
        #endregion

        #region --properties--

        [System.Xml.Serialization.XmlElement("FirstDayOfWeek")]
        public IQBENFirstDayOfWeekType FirstDayOfWeek
        {
            get { return _firstDayOfWeek; }
        }
        #endregion

        #region --Xml serializers--
        /// <summary>
        /// A field left null by FromXml is skipped. FromXml leaves it null when FirstDayOfWeek is
        /// missing.
        /// </summary>
        internal void ToXml(System.Xml.XmlNode parent)
        {
            // The only element this class writes, and only when the field exists and IsSet is
            // true.
            if (_firstDayOfWeek != null && _firstDayOfWeek.IsSet())
            {
                System.Xml.XmlNode node = parent.OwnerDocument.CreateElement("FirstDayOfWeek");
                string value = _firstDayOfWeek.ToXmlString();
                if (value != null) node.InnerText = value;
                parent.AppendChild(node);
            }
        }

        internal static TimeTrackingPreferences FromXml(System.Xml.XmlNode node)
        {
            var obj = new TimeTrackingPreferences(false);
            // Uses the first child element named FirstDayOfWeek; its text is passed unchanged to
            // SetAsString.
            System.Xml.XmlNode xmlFirstDayOfWeek = node["FirstDayOfWeek"];
            if (xmlFirstDayOfWeek != null)
            {
                obj._firstDayOfWeek = new QBENFirstDayOfWeekType(false);
                obj._firstDayOfWeek.SetAsString(xmlFirstDayOfWeek.InnerText);
            }
            return obj;
        }
        #endregion
    }

}
