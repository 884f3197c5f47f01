using System;
using System.Collections;
using System.Collections.Generic;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// QBFC's class definitions for BSTRLists have bugs, including the wrong constructors.
	/// Create "fixed" versions of those classes for use.
	/// </summary>
	class BSTRList : StringList, IBSTRList
	{
		/// <summary>
		/// The init argument is ignored. The constructor exists only to match the signature that
		/// callers expect.
		/// </summary>
		public BSTRList(bool init)
		{}

#region IBSTRList

		public string GetMaxLength()
		{
			throw new NotImplementedException();
		}

		public string GetMaxLengthByEdition(object edition)
		{
			throw new NotImplementedException();
		}

#endregion

		// QBFC created an ambiguous interface where they created a non-void AddRange interface, then the base interface is void, causing an interface resolution conflict
		void IStringList.AddRange(IEnumerable<string> collection)
		{
			AddRange(collection);
		}
	}
}
