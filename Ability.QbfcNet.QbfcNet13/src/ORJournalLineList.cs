using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>ORJournalLineList</summary>
	public class ORJournalLineList : QBBaseListType<IORJournalLine>, IORJournalLineList
	{
		// always store children in QBBaseListType<IORJournalLine>
		private ObjectType		_type = new ObjectType(typeof(ORJournalLineList));
		/// <summary>
		/// Create QBFC wrapper object. False is parameter is used when creating object that
		///  would not be used and therefore must not allocate sub-objects
		/// </summary>
		internal ORJournalLineList(bool init) : base() {}
		public override IObjectType	Type
		{
			get
			{
				return _type;
			}
		}
		/// <summary>
		/// Appends a new initialised journal line and returns it for the caller to populate.
		/// </summary>
		public override IORJournalLine Append()
		{
			ORJournalLine val = new ORJournalLine(true);
			Add(val);
			return val;
		}
	} // class ORJournalLineList
} // namespace
