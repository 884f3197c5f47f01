/*This file is auto-generated.*/
namespace Ability.QbfcNet.QbfcNet13 {
using System;
using System.Xml.Serialization;

    /// <summary>
    /// A list of DataExt request items. The init flag is accepted but ignored.
    /// </summary>
    public class DataExtList : QBBaseListType<IDataExt> , IDataExtList, IQBBaseListType<IDataExt> {
        
        

        private ObjectType _type = new ObjectType(typeof(DataExtList));

        internal DataExtList(bool init){ }

        public override IObjectType Type {
            get {
                return _type;
            }
        }
        /// <summary>
        /// Append an item to the collection
        /// </summary>
        /// <returns>The newly created object, for modification as needed</returns>
        
        public override IDataExt Append() {
            DataExt item = new DataExt(true);
            this.Add(item);
            return item;
        }
    }
    
}
