using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
    /// <summary>
    /// A class for managing a list of Service
    /// </summary>
    public class ServiceList: QBBaseListType<IService>, IServiceList
    {
		private ObjectType _type = new ObjectType(typeof(ServiceList));
		/// <summary>
        /// QBFC initializes this class.
        /// Use the factory CreateXXX methods of QBFCHLPR instead.
        /// </summary> /// <param name="init">true to initialize</param>
        internal ServiceList(bool init)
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
		public override IService Append()
		{
			// Append builds a fully initialized item, so every field on it starts unset rather
			// than null.
			Service obj = new Service(true);
			Add(obj);
			return obj;
		}
    }
}
