/*
 * A typed list of DefaultUnit entries whose Append builds a fully initialised entry, adds it and
 * returns it.
 */
using System.Xml.Serialization;
using System;

namespace Ability.QbfcNet.QbfcNet13
{
    public class DefaultUnitList : QBBaseListType<IDefaultUnit>, IDefaultUnitList {
        #region Fields
        private ObjectType             _type = new ObjectType(typeof(DefaultUnitList));
        #endregion

        #region Constructors
        /// <summary>
        /// The init argument is not used here.
        /// </summary>
        internal DefaultUnitList(bool init) 
        {
        }

        #endregion

        #region Properties
        public override IObjectType Type          
        { 
            get
            {
                return _type;
            }
        }

        #endregion
        #region Methods
        public override IDefaultUnit Append()
        {
            // Entries are built with init true, so their value objects exist before the caller
            // fills them.
            DefaultUnit obj = new DefaultUnit(true);
            this.Add(obj);
            return obj;            
        }
        #endregion
    }
}
