/*
 * Reads and writes one row element in XML: a rowNumber attribute, an optional RowData child and
 * any number of ColData children. FromXml starts from a DataRow whose fields are all null and
 * fills only the parts found in the node. ToXml later writes back only the non-null parts into an
 * element the caller supplies, so a read-then-write round trip leaves out whatever was absent.
 */
using System.Xml.Serialization;
using System.Xml;
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public class DataRow : IDataRow {
        #region Fields
        private QBIntType              _rowNumber;
        private RowData                _rowData;
        private ColDataList            _colDataList;
        private ObjectType             _type = new ObjectType(typeof(DataRow));
        #endregion

        #region Constructors
        /// <summary>
        /// With init false every field stays null, and FromXml relies on that to keep a missing
        /// attribute or element apart from a present one; with init true all three parts start as
        /// freshly built objects.
        /// </summary>
        internal DataRow(bool init) 
        {
            if( !init ) return;

            _rowNumber = new QBIntType(true);
            _rowData = new RowData(true);
            _colDataList = new ColDataList(true);
        }

        #endregion

        #region Properties
        public IObjectType Type          
        { 
            get
            {
                return _type;
            }
        }

        [XmlAttribute("rowNumber")]
        public IQBIntType rowNumber       
        { 
            get 
            { 
                return _rowNumber;               
            }
        }

        [XmlElement("RowData")]
        public IRowData RowData         
        { 
            get 
            { 
                return _rowData;
            }
        }

        [XmlElement("ColData")]
        public IColDataList ColDataList       
        { 
            get 
            { 
                return _colDataList;
            }
        }

        #endregion
        #region Methods
        /// <summary>
        /// Writes into parent itself, so parent must belong to a document, because an XmlDocument
        /// passed here has a null OwnerDocument. The attribute text comes from ToString, not
        /// ToXmlString.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // attribute
            if( _rowNumber != null && _rowNumber.IsSet() ) 
            {
                XmlAttribute attr = parent.OwnerDocument.CreateAttribute("rowNumber");
                attr.Value = _rowNumber.ToString();
                parent.Attributes.Append(attr);
            }

            // elements
            if( _rowData != null )
            {
                XmlElement elem = parent.OwnerDocument.CreateElement("RowData");
                _rowData.ToXml(elem);
                // RowData is kept only if its own ToXml added child nodes, so an empty RowData
                // leaves nothing in the output.
                if (elem.HasChildNodes) parent.AppendChild(elem);
            }
            if( _colDataList != null )
                foreach (ColData obj in _colDataList) 
                {
                    XmlElement elem = parent.OwnerDocument.CreateElement("ColData");
                    // Unlike RowData, each ColData element is appended before it is filled, so it
                    // stays in the output even if obj.ToXml adds nothing to it.
                    parent.AppendChild(elem);
                    obj.ToXml(elem);
                }            
        }

        internal static DataRow FromXml(XmlNode node)
        {
            DataRow obj = new DataRow(false);
            XmlAttribute attr;
            XmlElement elem;
            XmlNodeList list;

            // attributes
            attr = node.Attributes["rowNumber"];
            if( attr != null ) { obj._rowNumber = new QBIntType(false); obj._rowNumber.SetAsString(attr.Value); }

            // elements
            elem = (XmlElement)node["RowData"];
            if( elem != null ) obj._rowData = Ability.QbfcNet.QbfcNet13.RowData.FromXml(elem);
            // The relative path selects the direct ColData children in document order; when there
            // are none, _colDataList stays null and ToXml writes no ColData.
            list = node.SelectNodes("ColData");
            if( list != null && list.Count > 0 )
            {
                obj._colDataList = new ColDataList(false);
                foreach (XmlNode elem1 in list) 
                {
                    obj._colDataList.Add(ColData.FromXml(elem1));
                }
            }
            return obj;
        }
        #endregion
    }
}
