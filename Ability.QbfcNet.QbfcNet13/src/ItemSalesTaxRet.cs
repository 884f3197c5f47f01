/*
 * Holds one sales-tax item record as typed field objects and converts it to and from XML. FromXml
 * starts from an instance whose fields are all null, then creates and fills only those whose
 * elements appear under the given node. ToXml walks the fields in a fixed order and appends an
 * element for each one that is present; plain values must also report IsSet, and references must
 * write content. The two methods share only the private fields, so a record built by FromXml and
 * written by ToXml emits no element for a field that FromXml did not find. Callers read the values
 * through read-only interface properties.
 */
using System;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Instances come only from the internal constructor or FromXml; outside the assembly the
	/// object is read through the interface getters and the Type tag.
	/// </summary>
	public class ItemSalesTaxRet : IItemSalesTaxRet, IQBBase
	{
	    /// <summary>
	    /// Each field is null until the constructor runs with init true or FromXml finds the
	    /// matching element, and getters return it as is, so both ToXml and callers must cope with
	    /// null.
	    /// </summary>
	    private QBIDType _listID;
		private QBDateTimeType _timeCreated;
		private QBDateTimeType _timeModified;
		private QBStringType _editSequence;
		private QBStringType _name;
		private QBStringType _barCodeValue;
		private QBBoolType _isActive;
	    /// <summary>
	    /// References are written through their own ToXml into a wrapper element instead of as
	    /// inner text, and are read back through QBBaseRef.FromXml.
	    /// </summary>
	    private QBBaseRef _classRef;
		private QBStringType _itemDesc;
		private QBPercentType _taxRate;
		private QBBaseRef _taxVendorRef;
		private QBBaseRef _salesTaxReturnLineRef;
		private QBGUIDType _externalGUID;

        /// <summary>
        /// Holds the repeated DataExtRet children; it is null when FromXml found none and an empty
        /// list when the object is built with init true.
        /// </summary>
        private DataExtRetList _dataExtRetList;

        /// <summary>
        /// Created per instance from this class's own type and returned by the Type property; it is
        /// never written to XML.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(ItemSalesTaxRet));

		/// <summary>
		/// With init true, every field object is created, so no getter returns null. With init
		/// false, all fields stay null so FromXml can create only those present in the input.
		/// </summary>
		internal ItemSalesTaxRet(bool init)
		{
			if (init)
			{
				_listID = new QBIDType(true);
				_timeCreated = new QBDateTimeType(true);
				_timeModified = new QBDateTimeType(true);
				_editSequence = new QBStringType(true);
				_name = new QBStringType(true);
				_barCodeValue = new QBStringType(true);
				_isActive = new QBBoolType(true);
			    _classRef = new QBBaseRef(true);
				_itemDesc = new QBStringType(true);
				_taxRate = new QBPercentType(true);
				_taxVendorRef = new QBBaseRef(true);
				_salesTaxReturnLineRef = new QBBaseRef(true);
				_externalGUID = new QBGUIDType(true);

			    // With init true this list exists but holds nothing, so ToXml writes no DataExtRet
			    // element for it.
			    _dataExtRetList = new DataExtRetList(true);
			}
		}

		public IObjectType Type
		{
			get { return _type; }
		}


        /// <summary>
        /// Each attribute names the same element string that ToXml writes and FromXml looks up;
        /// changing one spelling without the others separates them.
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

        [System.Xml.Serialization.XmlElement("BarCodeValue")]
        public IQBStringType BarCodeValue
        {
            get { return _barCodeValue; }
        }

        [System.Xml.Serialization.XmlElement("IsActive")]
        public IQBBoolType IsActive
        {
            get { return _isActive; }
        }

        [System.Xml.Serialization.XmlElement("ClassRef")]
        public IQBBaseRef ClassRef
        {
            get { return _classRef; }
        }

        [System.Xml.Serialization.XmlElement("ItemDesc")]
        public IQBStringType ItemDesc
        {
            get { return _itemDesc; }
        }

        [System.Xml.Serialization.XmlElement("TaxRate")]
        public IQBPercentType TaxRate
        {
            get { return _taxRate; }
        }

        [System.Xml.Serialization.XmlElement("TaxVendorRef")]
        public IQBBaseRef TaxVendorRef
        {
            get { return _taxVendorRef; }
        }

        [System.Xml.Serialization.XmlElement("SalesTaxReturnLineRef")]
        public IQBBaseRef SalesTaxReturnLineRef
        {
            get { return _salesTaxReturnLineRef; }
        }

        [System.Xml.Serialization.XmlElement("ExternalGUID")]
        public IQBGUIDType ExternalGUID
        {
            get { return _externalGUID; }
        }

        /// <summary>
        /// The attribute uses the singular, repeated element name, while the property exposes the
        /// whole list.
        /// </summary>
        [System.Xml.Serialization.XmlElement("DataExtRet")]
        public IDataExtRetList DataExtRetList
        {
            get { return _dataExtRetList; }
        }



        /// <summary>
        /// Writes the fields in a fixed order, which matches the order FromXml reads them. Keep
        /// that order when adding a field. A field left null by FromXml is skipped.
        /// </summary>
        internal void ToXml(XmlNode parent)
		{
			// Example: after FromXml of a node holding only ListID and Name, every other field is
			// null, so this method emits exactly ListID and then Name under parent. parent must be
			// a node inside a document, since each element is created through OwnerDocument.
			if (_listID != null && _listID.IsSet())
			{
				XmlElement child = parent.OwnerDocument.CreateElement("ListID");
				string v = _listID.ToXmlString();
				// A set value whose text is null still yields an element, just an empty one.
				if (v != null) child.InnerText = v;
				parent.AppendChild(child);
			}

			if (_timeCreated != null && _timeCreated.IsSet())
			{
				XmlElement child = parent.OwnerDocument.CreateElement("TimeCreated");
				string v = _timeCreated.ToXmlString();
				if (v != null) child.InnerText = v;
				parent.AppendChild(child);
			}

			if (_timeModified != null && _timeModified.IsSet())
			{
				XmlElement child = parent.OwnerDocument.CreateElement("TimeModified");
				string v = _timeModified.ToXmlString();
				if (v != null) child.InnerText = v;
				parent.AppendChild(child);
			}

			if (_editSequence != null && _editSequence.IsSet())
			{
				XmlElement child = parent.OwnerDocument.CreateElement("EditSequence");
				string v = _editSequence.ToXmlString();
				if (v != null) child.InnerText = v;
				parent.AppendChild(child);
			}
			
			if (_name != null && _name.IsSet())
			{
				XmlElement child = parent.OwnerDocument.CreateElement("Name");
				string v = _name.ToXmlString();
				if (v != null) child.InnerText = v;
				parent.AppendChild(child);
			}
			
			if (_barCodeValue != null && _barCodeValue.IsSet())
			{
				XmlElement child = parent.OwnerDocument.CreateElement("BarCodeValue");
				string v = _barCodeValue.ToXmlString();
				if (v != null) child.InnerText = v;
				parent.AppendChild(child);
			}
			
			if (_isActive != null && _isActive.IsSet())
			{
				XmlElement child = parent.OwnerDocument.CreateElement("IsActive");
				string v = _isActive.ToXmlString();
				if (v != null) child.InnerText = v;
				parent.AppendChild(child);
			}

		    // Like the plain fields, references are null-checked. The element is appended only
		    // if the reference wrote at least one child, so an empty reference leaves no empty
		    // ClassRef tag.
		    if (_classRef != null)
		    {
		        XmlElement child = parent.OwnerDocument.CreateElement("ClassRef");
                // The reference fills the wrapper first, and only after that does the
                // HasChildNodes test below reflect what it wrote.
                _classRef.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
		    }

			if (_itemDesc != null && _itemDesc.IsSet())
			{
				XmlElement child = parent.OwnerDocument.CreateElement("ItemDesc");
				string v = _itemDesc.ToXmlString();
				if (v != null) child.InnerText = v;
				parent.AppendChild(child);
			}
			
			if (_taxRate != null && _taxRate.IsSet())
			{
				XmlElement child = parent.OwnerDocument.CreateElement("TaxRate");
				string v = _taxRate.ToXmlString();
				if (v != null) child.InnerText = v;
				parent.AppendChild(child);
			}

		    if (_taxVendorRef != null)
		    {
		        XmlElement child = parent.OwnerDocument.CreateElement("TaxVendorRef");
                _taxVendorRef.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
		    }

            if (_salesTaxReturnLineRef != null)
            {
                XmlElement child = parent.OwnerDocument.CreateElement("SalesTaxReturnLineRef");
                _salesTaxReturnLineRef.ToXml(child);
                if (child.HasChildNodes)
                    parent.AppendChild(child);
            }

			if (_externalGUID != null && _externalGUID.IsSet())
			{
				XmlElement child = parent.OwnerDocument.CreateElement("ExternalGUID");
				string v = _externalGUID.ToXmlString();
				if (v != null) child.InnerText = v;
				parent.AppendChild(child);
			}
	        if (_dataExtRetList != null)
	        {
	            // Entries are written in list order, one DataExtRet element each, directly under
	            // parent with no wrapping list element; this is the shape FromXml's SelectNodes
	            // collects.
	            foreach (DataExtRet elem in _dataExtRetList)
	            {
	                XmlElement child = parent.OwnerDocument.CreateElement("DataExtRet");
	                // Unlike the references, this element is appended before it is filled and is
	                // kept whatever the entry writes, so an entry that produces no content still
	                // leaves an empty DataExtRet element.
	                parent.AppendChild(child);
	                elem.ToXml(child);
	            }
	        }
		}

		/// <summary>
		/// Builds an instance from the children of node. Input order does not matter, because each
		/// field is found by name, and elements with other names are ignored.
		/// </summary>
		internal static ItemSalesTaxRet FromXml(System.Xml.XmlNode node)
		{
			// init false keeps every absent field null, which is what lets ToXml skip it when
			// writing the record back out.
			ItemSalesTaxRet ret = new ItemSalesTaxRet(false);
		    {
		        // The XmlNode indexer returns the first child element with this exact,
		        // case-sensitive name, or null; a second ListID is never read.
		        XmlNode child = node["ListID"];
                if (child != null)
                {
                    ret._listID = new QBIDType(false);
                    // The InnerText of an empty element is an empty string, which is passed on
                    // unchanged; how it is parsed is up to the field type.
                    ret._listID.SetAsString(child.InnerText);
                }
		    }
		    {
                XmlNode child = node["TimeCreated"];
                if (child != null)
                {
                    ret._timeCreated = new QBDateTimeType(false);
                    ret._timeCreated.SetAsString(child.InnerText);
                }
		    }
		    {
                XmlNode child = node["TimeModified"];
                if (child != null)
                {
                    ret._timeModified = new QBDateTimeType(false);
                    ret._timeModified.SetAsString(child.InnerText);
                }
		    }
		    {
                XmlNode child = node["EditSequence"];
                if (child != null)
                {
                    ret._editSequence = new QBStringType(false);
                    ret._editSequence.SetAsString(child.InnerText);
                }
		    }
		    {
                XmlNode child = node["Name"];
                if (child != null)
                {
                    ret._name = new QBStringType(false);
                    ret._name.SetAsString(child.InnerText);
                }
		    }
		    {
                XmlNode child = node["BarCodeValue"];
                if (child != null)
                {
                    ret._barCodeValue = new QBStringType(false);
                    ret._barCodeValue.SetAsString(child.InnerText);
                }
		    }
		    {
                XmlNode child = node["IsActive"];
                if (child != null)
                {
                    ret._isActive = new QBBoolType(false);
                    ret._isActive.SetAsString(child.InnerText);
                }
		    }
		    {
                XmlNode child = node["ClassRef"];
                if (child != null)
                {
                    // References parse their own children, and the returned object replaces the
                    // null left by the constructor.
                    ret._classRef = QBBaseRef.FromXml(child);
                }
		    }
		    {
                XmlNode child = node["ItemDesc"];
                if (child != null)
                {
                    ret._itemDesc = new QBStringType(false);
                    ret._itemDesc.SetAsString(child.InnerText);
                }
		    }
		    {
                XmlNode child = node["TaxRate"];
                if (child != null)
                {
                    ret._taxRate = new QBPercentType(false);
                    ret._taxRate.SetAsString(child.InnerText);
                }
		    }
		    {
                XmlNode child = node["TaxVendorRef"];
                if (child != null)
                {
                    ret._taxVendorRef = QBBaseRef.FromXml(child);
                }
		    }
		    {
                XmlNode child = node["SalesTaxReturnLineRef"];
                if (child != null)
                {
                    ret._salesTaxReturnLineRef = QBBaseRef.FromXml(child);
                }
		    }
		    {
                XmlNode child = node["ExternalGUID"];
                if (child != null)
                {
                    ret._externalGUID = new QBGUIDType(false);
                    ret._externalGUID.SetAsString(child.InnerText);
                }
		    }

            // Unlike the single-element lookups above, this collects every direct child named
            // DataExtRet, in document order.
            XmlNodeList list = node.SelectNodes("DataExtRet");
            // With no matches the list stays null rather than empty, and ToXml's null check then
            // writes nothing for it.
            if (list != null && list.Count > 0)
            {
                ret._dataExtRetList = new DataExtRetList(false);
                foreach (XmlNode child in list)
                {
                    // Each entry is parsed on its own, and the list keeps input order, so ToXml
                    // writes the entries back in the same order.
                    ret._dataExtRetList.Add(DataExtRet.FromXml(child));
                }
            }

            return ret;
		}
	}
}
