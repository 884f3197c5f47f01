/*
 * Holds a list of transaction line details built on the shared base list type. The init flag is
 * accepted but not used.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	public class TxnLineDetailList : QBBaseListType<ITxnLineDetail>, ITxnLineDetailList, IQBBaseListType<ITxnLineDetail>, IList<ITxnLineDetail>, IQBBase
	{
		// Member variable declarations
		private ObjectType _type = new ObjectType(typeof(TxnLineDetailList));

		// Constructor
		internal TxnLineDetailList(bool init)
		{
		}

		public override IObjectType Type { get { return _type; } }

		/// <summary>
		/// Creates a fully initialised detail, adds it to the end of this list, and returns the
		/// same instance so the caller can fill it in place.
		/// </summary>
		public override ITxnLineDetail Append()
		{
			TxnLineDetail obj = new TxnLineDetail(true);
			this.Add(obj);
			return obj;
		}
	}
}
