/*
 * A typed list of deposit records that supplies its type descriptor. Its Append creates an
 * initialized DepositRet, adds it to the list and returns it for the caller to fill in.
 */
using System;
using Ability.QbfcNet.QbfcNet13.Infrastructure.Types;
using Ability.QbfcNet.QbfcNet13.Infrastructure;
using Ability.QbfcNet.QbfcNet13.Infrastructure.Types.Lists;

namespace Ability.QbfcNet.QbfcNet13
{
    public class DepositRetList : QBBaseListType<IDepositRet>, IDepositRetList
    {
        private ObjectType _type = new ObjectType(typeof(DepositRetList));
        internal DepositRetList(bool init)
        {
        }

        public override IObjectType Type
        {
            get { return _type; }
        }

        public override IDepositRet Append()
        {
            var item = new DepositRet(true);
            Add(item);
            return item;
        }
    }
}
