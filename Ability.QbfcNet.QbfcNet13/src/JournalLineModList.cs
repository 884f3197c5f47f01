namespace Ability.QbfcNet.QbfcNet13
{
	using System;
	using System.Collections.Generic;


	/// <summary>
	/// JournalLineModList Class
	/// </summary>
	public class JournalLineModList : Ability.QbfcNet.QbfcNet13.QBBaseListType<Ability.QbfcNet.QbfcNet13.IJournalLineMod>, IJournalLineModList, System.Collections.Generic.IList<Ability.QbfcNet.QbfcNet13.IJournalLineMod>
	{
		/// <summary>
		/// The init argument is ignored; the list always starts empty.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(JournalLineModList));
		internal JournalLineModList(bool init)
		{
		}

		/// <summary>
		/// Type of the object (used for reflection)
		/// </summary>
		public override IObjectType Type
		{
			get
			{
				return _type;
			}
		}

		/// <summary>
		/// Append an empty element, which is returned as an IJournalLineMod. You may then set fields as desired.
		/// </summary>
		public override IJournalLineMod Append()
		{
			// The new line is built with init true, so all its fields exist but are unset, and it
			// is added before return so changes made by the caller land in the list.
			var newObj = new Ability.QbfcNet.QbfcNet13.JournalLineMod(true);
			this.Add(newObj);
			return newObj;
		}
	}
}
