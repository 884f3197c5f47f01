using System;
using System.Xml.Schema;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Class for ENRemoveFromObject.
	/// </summary>
	public class ENRemoveFromObjectList: QBEnumBaseListType<ENRemoveFromObject>, IENRemoveFromObjectList
	{
		private ObjectType _type = new ObjectType(typeof(ENRemoveFromObjectList));

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="init">whether or not this object is initialized.</param>
		internal ENRemoveFromObjectList(bool init)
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
			// The stored item is an enum value; QBENRemoveFromObjectType turns it back into the
			// XML text form for the caller.
			return QBENRemoveFromObjectType.asString(GetAt(index));
		}
	
		/// <summary>
		/// Method to add to the object.
		/// </summary>
		/// <param name="val">String oject to add.</param>
		public override void AddAsString(string val)
		{
			// Strings are parsed by fromString and stored as enum values, keeping the list typed
			// rather than holding raw text.
			Add(QBENRemoveFromObjectType.fromString(val));
		}
	}
}
