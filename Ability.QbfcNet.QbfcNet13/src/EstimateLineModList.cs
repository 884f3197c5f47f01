using System;
using Interop.QBFC13;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// C# class EstimateLineModList is equivalent to QBFC EstimateLineModList
    /// </summary>
    public class EstimateLineModList : QBBaseListType<IEstimateLineMod>, IEstimateLineModList, IQBBase
    {
        /// <summary>
        /// Lines are kept by the base list in the order they were added, and the group writes them
        /// in that order.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(EstimateLineModList));
        /// <summary>
        ///Internal Constructor, should not be used by client code, use native QBFC/COM to create IEstimateLineModList
        /// </summary>
        internal EstimateLineModList(Boolean init)
        {//创建
            
        }
        /// <summary>
        /// object type
        /// </summary>
        public override IObjectType Type { get { return _type; } }

        /// <summary>
        /// Appends a C# wrapped COM IEstimateLineMod to IEstimateLineModList and returns it
        /// </summary>
        public override IEstimateLineMod Append()
        {//添加
            // Passes true so the new line has all its fields created and ready to be set. The same
            // object that was added to the list is returned, so changes made through it appear in
            // the list.
            var newObj = new EstimateLineMod(true);
            Add(newObj);
            return newObj;
        }
    }
}
