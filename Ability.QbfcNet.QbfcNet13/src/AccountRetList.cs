/*
 * A typed list of account records whose Append creates an initialized AccountRet, adds it, and
 * returns it so the caller can fill it in place.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public class AccountRetList: QBBaseListType<IAccountRet>, IAccountRetList
    {
		private ObjectType _type = new ObjectType(typeof(AccountRetList));

		/// <summary>
		/// The init flag is ignored, and the list starts empty either way.
		/// </summary>
		internal AccountRetList(bool init) : base()
		{
		}

        #region Public Properties

        public override IObjectType Type
        {
            get { return _type; }
        }

        #endregion // Public Properties

        #region Public Methods

        public override IAccountRet Append()
        {
            AccountRet obj = new AccountRet(true);
			Add(obj);
			return obj;
        }

        #endregion // Public Methods

    } // AccountRetList

} // QbfcNet.QbfcNet13
