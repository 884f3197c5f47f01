/*
 * A request object with no fields: ToXml adds nothing to parent, and FromXml ignores the node it
 * is given and returns an empty instance.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    public class AccountTaxLineInfoQuery:IAccountTaxLineInfoQuery, IQBBase
    {
		#region Private members 

		private ObjectType _type = new ObjectType(typeof(AccountTaxLineInfoQuery));

		#endregion


		internal AccountTaxLineInfoQuery(bool init)
		{
			if (!init)
				return;

		}

        #region Public Properties

        public IObjectType Type
        {
            get { return _type; }
        }

        #endregion // Public Properties

        #region Internal Methods

        /// <summary>
        /// Adds no attributes or children to parent.
        /// </summary>
        internal void ToXml(XmlNode parent)
        { 
		}

		/// <summary>
		/// The node's content is never read, so any children it has are dropped.
		/// </summary>
		internal static AccountTaxLineInfoQuery FromXml(XmlNode node)
		{
			AccountTaxLineInfoQuery returnObj = new AccountTaxLineInfoQuery(false);

            return returnObj;
        }

        #endregion // Internal Methods

    } // AccountTaxLineInfoQuery

} // QbfcNet.QbfcNet13
