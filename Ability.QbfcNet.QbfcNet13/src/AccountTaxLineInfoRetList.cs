/*
 * A typed list of tax line info records. Append builds an initialized AccountTaxLineInfoRet, adds
 * it to the list, and returns it so the caller fills it in place.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public class AccountTaxLineInfoRetList: QBBaseListType<IAccountTaxLineInfoRet>, IAccountTaxLineInfoRetList
    {
		private ObjectType _type = new ObjectType(typeof(AccountTaxLineInfoRetList));

		/// <summary>
		/// init is ignored, and the list starts empty either way.
		/// </summary>
		internal AccountTaxLineInfoRetList(bool init) : base()
		{
		}

        #region Public Properties

        public override IObjectType Type
        {
            get { return _type; }
        }

        #endregion // Public Properties

        #region Public Methods

        public override IAccountTaxLineInfoRet Append()
        {
            AccountTaxLineInfoRet obj = new AccountTaxLineInfoRet(true);
			Add(obj);
			return obj;
        }

        #endregion // Public Methods

    } // AccountTaxLineInfoRetList

} // QbfcNet.QbfcNet13
