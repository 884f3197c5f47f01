/*
 * A list of base references whose Append creates a new reference with the true flag, adds it to
 * the end and returns it for the caller to fill.
 */
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <inheritdoc cref="IAccountRefList"/>
    public class AccountRefList : QBBaseListType<IQBBaseRef>, IAccountRefList
    {

        public override IObjectType Type => _type;

        private ObjectType _type = new ObjectType(typeof(AccountRefList));


        internal AccountRefList(bool init)
        {
        }

        public override IQBBaseRef Append()
        {
            var obj = new QBBaseRef(true);
            this.Add(obj);
            return obj;
        }
    }
}
