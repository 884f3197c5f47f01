using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// A class for managing a list of SetCredit
    /// </summary>
    public class SetCreditList: QBBaseListType<ISetCredit>, ISetCreditList
    {
		private ObjectType _type = new ObjectType(typeof(SetCreditList));
		/// <summary>
        /// QBFC initializes this class.
        /// Use the factory CreateXXX methods of QBFCHLPR instead.
        /// </summary> /// <param name="init">true to initialize</param>
        internal SetCreditList(bool init)
        {
        }
        /// <summary>
		/// type information
		/// </summary>
		public override IObjectType Type
		{
			get { return _type; }
		}
		
		/// <summary>
		/// append a new object
		/// </summary>
		/// <returns>The object added</returns>
		public override ISetCredit Append()
		{
			// Append makes a fully initialized credit, so its ToXml can be called straight away.
			SetCredit obj = new SetCredit(true);
			Add(obj);
			return obj;
		}
    }
}
