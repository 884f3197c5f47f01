using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// Type that represents the object modification for the Form 1099-Misc Category to Account Mapping.<br/>
    /// This class contains following properties.<br/>
    /// <br/>
    /// + <see cref="IsFiling1099Misc"/> : Type <see cref="IQBBoolType"/> (Optional)<br/>
    /// <br/>
    /// + <see cref="CategoryAccountMappingModList"/> : Type <see cref="ICategoryAccountMappingModList"/> (Optional)<br/>
    /// <br/>
    /// </summary>
    public class Form1099CategoryAccountMappingMod : IForm1099CategoryAccountMappingMod
    {
        /// <summary>
        /// True to set the mapping up for the Form 1099-Misc.
        /// </summary>
        private QBBoolType _isFiling1099Misc = null;
        /// <summary>
        /// A representation of the Category and Account mapping. <br/>
        /// This aggregate can be repeated up to 6 times with the exception of Category - OtherForm1099Miscellaneous, Plan Name/Account list can be repeated up to 9 times.
        /// </summary>
        private CategoryAccountMappingModList _categoryAccountMappingModList = null;

        /// <summary>
        /// Type of Class for F-1099 category account mapping mod
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(Form1099CategoryAccountMappingMod));

        #region Constructors and method 

        /// <summary>
        /// With init true both fields are created for the caller to fill; with false they stay null
        /// until FromXml finds the matching elements.
        /// </summary>
        internal Form1099CategoryAccountMappingMod(
            bool init)
        {
            if (!init) { return; }
            
            _isFiling1099Misc = new QBBoolType(true);
            _categoryAccountMappingModList = new CategoryAccountMappingModList(true);

        }

        #endregion Constructors and methods

        #region IForm1099CategoryAccountMappingMod Members

        public IObjectType Type
        {
            get { return _type; }
        }

        /// <summary>
        /// True to set the mapping up for the Form 1099-Misc.
        /// <br/>Type : <see cref="IQBBoolType"/><br/>
        /// <br/> This field is optional.<br/>
        /// </summary>
        [XmlElement(ElementName = "IsFiling1099Misc")]
        public IQBBoolType IsFiling1099Misc
        {
            get { return _isFiling1099Misc; }
        }

        /// <summary>
        /// A representation of the Category and Account mapping. <br/>
        /// This aggregate can be repeated up to 6 times with the exception of Category - OtherForm1099Miscellaneous, Plan Name/Account list can be repeated up to 9 times.
        /// <br/>Type : <see cref="ICategoryAccountMappingModList"/><br/>
        /// <br/> This field is optional.<br/>
        /// </summary>
        [XmlElement(ElementName = "CategoryAccountMappingMod")]
        public ICategoryAccountMappingModList CategoryAccountMappingModList
        {
            get { return _categoryAccountMappingModList; }
        }

        #endregion


        #region Experimental

        /// <summary>
        /// The flag is written first and then one CategoryAccountMappingMod element for each entry,
        /// which fixes the element order in the output.
        /// </summary>
        internal void ToXml(XmlNode parent)
        {
            // <IsFiling1099Misc>
            if (_isFiling1099Misc?.IsSet() == true)
            {
                XmlElement xmlElement = parent.OwnerDocument.CreateElement("IsFiling1099Misc");
                string innerText = _isFiling1099Misc.ToXmlString();
                if (innerText != null) xmlElement.InnerText = innerText;
                parent.AppendChild(xmlElement);
            }

            // <CategoryAccountMappingMod>
            if (_categoryAccountMappingModList != null)
            {
                foreach (CategoryAccountMappingMod child in _categoryAccountMappingModList)
                {
                    // The element is attached to the parent before the child fills it.
                    XmlElement xmlElement = parent.OwnerDocument.CreateElement("CategoryAccountMappingMod");
                    parent.AppendChild(xmlElement);
                    child.ToXml(xmlElement);
                }
            }
        }

        /// <summary>
        /// Only the first IsFiling1099Misc child is read; the repeated mapping elements are each
        /// parsed in document order.
        /// </summary>
        internal static Form1099CategoryAccountMappingMod FromXml(XmlNode node)
        {
            Form1099CategoryAccountMappingMod req = new Form1099CategoryAccountMappingMod(false);

            if (node["IsFiling1099Misc"] is var xn && xn != null)
            {
                req._isFiling1099Misc = new QBBoolType(false);
                req._isFiling1099Misc.SetAsString(xn.InnerText);
            }

            // With no matching children the list stays null rather than empty.
            if (node.SelectNodes("CategoryAccountMappingMod") is var xnl && xnl != null && xnl.Count > 0)
            {
                req._categoryAccountMappingModList = new CategoryAccountMappingModList(false);
                foreach (XmlNode xn2 in xnl)
                {
                    req._categoryAccountMappingModList.Add(CategoryAccountMappingMod.FromXml(xn2));
                }
            }
            return req;
        }
        #endregion
    }
}
