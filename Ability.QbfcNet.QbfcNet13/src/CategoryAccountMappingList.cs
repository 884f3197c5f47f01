/*
 * A list of mappings whose Append creates a fully initialized mapping, adds it, and returns it so
 * the caller can fill it in place.
 */
using System;
using System.Security;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// list of CategoryAccountMapping Type
	/// </summary>
	public class CategoryAccountMappingList: QBBaseListType<ICategoryAccountMapping>, ICategoryAccountMappingList
	{
		private ObjectType _type = new ObjectType(typeof(CategoryAccountMappingList));

		/// <summary>
		/// The init flag is ignored here.
		/// </summary>
		internal CategoryAccountMappingList(bool init)
		{
		}

		public override IObjectType Type
		{
			get { return _type; }
		}

		public override ICategoryAccountMapping Append()
		{
			CategoryAccountMapping mapping = new CategoryAccountMapping(true);
			Add(mapping);
			return mapping; 
		}
	}
}
