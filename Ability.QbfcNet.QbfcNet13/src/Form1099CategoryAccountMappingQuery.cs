using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Type that represents the query request for the Form 1099-Misc Category to Account Mapping.<br/>
    /// This class contains following properties.<br/>
    /// <br/>
    /// + <see cref="MappingCategoryList"/> : Type <see cref="IENMappingCategoryList"/> (Optional)<br/>
    /// <br/>
    /// </summary>
    public class Form1099CategoryAccountMappingQuery : IForm1099CategoryAccountMappingQuery
    {
        /// <summary>
        /// Use this repeatable element to query a specific Category and Account mapping.
        /// </summary>
        private ENMappingCategoryList _mappingCategoryList = null;

        /// <summary>
        /// Type of Class for F-1099 category account mapping query
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(Form1099CategoryAccountMappingQuery));

        #region Constructors and method 

        /// <summary>
        /// With init false the category list stays null, so a query parsed without MappingCategory
        /// elements emits none.
        /// </summary>
        internal Form1099CategoryAccountMappingQuery(
            bool init)
        {
            if (!init) { return; }
            
            _mappingCategoryList = new ENMappingCategoryList(true);

        }

        #endregion Constructors and methods

        #region IForm1099CategoryAccountMappingQuery Members

        public IObjectType Type
        {
            get { return _type; }
        }

        /// <summary>
        /// Use this repeatable element to query a specific Category and Account mapping.
        /// <br/>Type : <see cref="IENMappingCategoryList"/><br/>
        /// <br/> This field is optional.<br/>
        /// </summary>
        [XmlElement(ElementName = "MappingCategory")]
        public IENMappingCategoryList MappingCategoryList
        {
            get { return _mappingCategoryList; }
        }

        #endregion


        #region Experimental

        /// <summary>
        /// Each category is written as a MappingCategory element using its string form; an empty or
        /// null list writes nothing.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            if (_mappingCategoryList != null)
            {
                foreach (var child in _mappingCategoryList)
                {
                    XmlElement xmlElement = parent.OwnerDocument.CreateElement("MappingCategory");
                    parent.AppendChild(xmlElement);
                    // The element is attached to the parent before its text is added.
                    xmlElement.AppendChild(parent.OwnerDocument.CreateTextNode(QBENMappingCategoryType.asString(child)));
                }
            }
        }

        /// <summary>
        /// Each MappingCategory text is converted back through AddAsString in document order.
        /// </summary>
        internal static Form1099CategoryAccountMappingQuery FromXml(XmlNode node)
        {
            Form1099CategoryAccountMappingQuery req = new Form1099CategoryAccountMappingQuery(false);

            // SelectNodes matches direct children only; with none found the list stays null.
            if (node.SelectNodes("MappingCategory") is var xnl && xnl != null && xnl.Count > 0)
            {
                req._mappingCategoryList = new ENMappingCategoryList(false);
                foreach (XmlNode xn2 in xnl)
                {
                    req._mappingCategoryList.AddAsString(xn2.InnerText);
                }
            }
            return req;
        }
        #endregion
    }
}
