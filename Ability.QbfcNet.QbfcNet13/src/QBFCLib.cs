using System;
using System.Collections.Generic;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Fixups / additions to QBFC to make it easier to use with .NET
	/// </summary>

#region Enum base classes

	public abstract class QBEnumBaseListType<T> : List<T>, IQBEnumBaseListType<T> where T : IComparable
	{
		public abstract void AddAsString(string val);
		public abstract string GetAtAsString(int index);
		public abstract IObjectType Type { get; }

		/// <summary>
		/// The new members hide List&lt;T&gt; members only for calls made through this type. Calls
		/// through the interfaces go to the versions shown here.
		/// </summary>
		public new void Add(T item)
		{
			((List<T>)this).Add(item);
		}

		public new int Count => ((List<T>)this).Count;

		public T GetAt(int index)
		{
			return ((IList<T>)this)[index];
		}
	}

#endregion

	/// <summary>
	/// QBFC's concrete types don't expose public properties, and always reply with false in IsSet() methods.
	/// Create overrides for those methods and make them public.
	/// </summary>
	class AttributesRqSet : IAttributesRqSet
	{
		public string NewMessageSetID { get; set; }

		public string OldMessageSetID { get; set; }

		private ENRqOnError _onError;
		/// <summary>
		/// Setting a value also flags it as set. Setting the default value counts too, so IsSet
		/// then reports true.
		/// </summary>
		public ENRqOnError OnError
		{
			get { return _onError; }
			set
			{
				_onError = value;
				_onErrorSet = true;
			}
		}
		private bool _onErrorSet;
		public bool OnErrorIsSet => _onErrorSet;

		private ENRqResponseData _responseData;

		public ENRqResponseData ResponseData
		{
			get { return _responseData; }
			set
			{
				_responseData = value;
				_responseDataSet = true;
			}
		}
		private bool _responseDataSet;
		public bool ResponseDataIsSet => _responseDataSet;
	}

	public class AttributesRsSet : IAttributesRsSet
	{
		/// <summary>
		/// These have no setter, so they keep their default values and are never assigned here.
		/// </summary>
		public string MessageSetStatusCode { get; }

		public string NewMessageSetID { get; }
	}
}
