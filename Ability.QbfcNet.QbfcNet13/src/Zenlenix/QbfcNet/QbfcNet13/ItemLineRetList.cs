using System;
using System.Collections.Concurrent;
using Zenlenix.QbfcNet;
using Zenlenix.QbfcNet.Interop;

namespace Zenlenix.QbfcNet.QbfcNet13
{
	/// <summary>
	/// File:            QbTypes\ItemLineRetList.cs.
	/// Description:     This source file defines a collection of QBFC ItemLineRet objects.
	/// </summary>
	public class ItemLineRetList : QBBaseListType<IItemLineRet>, IItemLineRetList
	{

		#region Private Members

		/// <summary>
		/// Instantiate this object to indicate the object type of the container.
		/// </summary>
		private ObjectType _type = new ObjectType(typeof(ItemLineRetList));

		#endregion

		#region Constructors

		/// <summary>
		/// Overloaded constructor. When it&apos;s true, it&apos;s initializing an empty list.
		/// </summary>
		internal ItemLineRetList(bool init)
		{
			// The init flag is ignored. The list always starts empty, and entries come from Append
			// or Add.
			return;
		}

		#endregion

		#region Public Members Inherited From IList<IItemLineRet>

		/// <summary>
		/// Object type of this object. The type can be used to test against QBFC object types.
		/// </summary>
		/// <code>
		/// // Test if a collection contains a certain type of objects:
		/// if (objItemLineRetList.Type.Is(typeof(ItemLineRetList))) { ... }
		/// // Test if a collection can contain a certain type of objects:
		/// if (objIObject.Type.IsOf(typeof(ItemLineRet))) { ... }
		/// // Test if objects of collection inherits from some QBFC object type: 
		/// if (objItemLineRetList.Type.InheritsFrom(typeof(QBBaseRef)) { ... }
		/// </code>
		public override IObjectType Type
		{
			get { return _type; }
		}

		/// <summary>
		/// Append a new IItemLineRet object into this collection.
		/// </summary>
		public override IItemLineRet Append()
		{
			// The new line is built with init true, so every field holder exists and can be
			// assigned at once. It is added before being returned, so the caller fills in an entry
			// that is already in the list.
			ItemLineRet newObj = new ItemLineRet(true);
			Add(newObj);
			return newObj;
		}

		#endregion
	}
}
