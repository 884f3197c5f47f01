using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Class for ENAssignToObject.
	/// </summary>
	public class ENAssignToObjectList: QBEnumBaseListType<ENAssignToObject>, IENAssignToObjectList
	{
		private ObjectType _type = new ObjectType(typeof(ENAssignToObjectList));

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="init">whether or not this object is initialized.</param>
		internal ENAssignToObjectList(bool init)
		{
		}

		/// <summary>
		/// Returns the Type of this object.
		/// </summary>
		/// <value>.</value>
		public override IObjectType Type
		{
			get
			{
				return _type;
			}
		}				
	
		/// <summary>
		/// Method to return element at index as string.
		/// </summary>
		/// <param name="index">Index of the element starting at 0.</param>
		/// <returns>String type.</returns>
		public override string GetAtAsString(int index)
		{
			// GetAt returns the enum value stored at index; QBENAssignToObjectType maps it to its
			// XML string form, so both lists and strings see the same element order.
			return QBENAssignToObjectType.asString(GetAt(index));
		}
	
		/// <summary>
		/// Method to add to the object.
		/// </summary>
		/// <param name="val">String oject to add.</param>
		public override void AddAsString(string val)
		{
			// The string is converted to the enum value before storing, so only values that
			// fromString accepts can enter this list.
			Add(QBENAssignToObjectType.fromString(val));
		}
	}
}
