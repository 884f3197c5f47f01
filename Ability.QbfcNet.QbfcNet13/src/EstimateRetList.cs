using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// List type for <see cref="IEstimateRet"/> <br/>
    /// This class contains items of type <see cref="IEstimateRet"/>
    /// </summary>

    public class EstimateRetList : QBBaseListType<IEstimateRet>, IEstimateRetList
    {
        /// <summary>
        /// Identifies this list class to callers through Type.
        /// </summary>
        private ObjectType _type = new ObjectType(typeof(EstimateRetList));

        internal EstimateRetList(
            bool init)
        { }

        #region QBBaseListType Inheritance

        public override IObjectType Type
        {
            get { return _type; }
        }

        /// <summary>
        /// Creates a fully initialised EstimateRet, adds it to the list and returns it so the
        /// caller can fill it in place.
        /// </summary>
        public override IEstimateRet Append()
        {
            var item = new EstimateRet(true);
            base.Add(item);
            return item;
        }
        #endregion
    }
}
