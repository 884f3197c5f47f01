/*
 * Lists sales receipt line modifications; the init argument is ignored, so a new list always
 * starts empty.
 */
using System;
using Ability.QbfcNet.QbfcNet13;

namespace Ability.QbfcNet.QbfcNet13
{
    public class SalesReceiptLineModList : QBBaseListType<ISalesReceiptLineMod>, ISalesReceiptLineModList
    {
        private ObjectType _type = new ObjectType(typeof(SalesReceiptLineModList));
        public override IObjectType Type
        {
            get { return _type; }
        }

        internal SalesReceiptLineModList(bool init)
        {
        }

        /// <summary>
        /// Creates an initialized line, adds it at the end and returns it for the caller to fill.
        /// </summary>
        public override ISalesReceiptLineMod Append()
        {
            SalesReceiptLineMod c = new SalesReceiptLineMod(true);
            Add(c);
            return c;
        }
    }
}
