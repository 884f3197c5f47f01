/*
 * Typed list of returned date-driven terms records built on the shared list base. Append creates a
 * fully initialised record, adds it and returns it so callers can fill it in place.
 */
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 {
    public class DateDrivenTermsRetList : QBBaseListType<IDateDrivenTermsRet>, IDateDrivenTermsRetList, Ability.QbfcNet.QbfcNet13.IQBBaseListType<IDateDrivenTermsRet> {
        private ObjectType _type = new ObjectType(typeof(Ability.QbfcNet.QbfcNet13.DateDrivenTermsRetList));
        /// <summary>
        /// The init flag is ignored, and the list always starts empty.
        /// </summary>
        internal DateDrivenTermsRetList(bool init) {
        }

        public override Ability.QbfcNet.QbfcNet13.IObjectType Type {
            get {
                return this._type;
            }
        }

        public override IDateDrivenTermsRet Append() {
            Ability.QbfcNet.QbfcNet13.DateDrivenTermsRet item = new Ability.QbfcNet.QbfcNet13.DateDrivenTermsRet(true);
            this.Add(item);
            return item;
        }
    }
}
