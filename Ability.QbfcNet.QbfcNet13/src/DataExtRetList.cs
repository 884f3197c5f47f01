/*This file is auto-generated.*/
namespace Ability.QbfcNet.QbfcNet13 {
using System;
using System.Xml.Serialization;

    /// <summary>
    /// A list of DataExtRet items. The init flag is accepted but ignored.
    /// </summary>
    public class DataExtRetList : QBBaseListType<IDataExtRet> , IDataExtRetList, IQBBaseListType<IDataExtRet> {
        
        

        private ObjectType _type = new ObjectType(typeof(DataExtRetList));

        internal DataExtRetList(bool init){ }

        public override IObjectType Type {
            get {
                return _type;
            }
        }
        /// <summary>
        /// Append an item to the collection
        /// </summary>
        /// <returns>The newly created object, for modification as needed</returns>
        
        public override IDataExtRet Append() {
            DataExtRet item = new DataExtRet(true);
            this.Add(item);
            return item;
        }
    }
    
}
