/*
 * List contract for IComparable values such as enums. Add takes a value rather than appending a
 * new element, each entry can also be added and read as a string, and Count hides the inherited
 * count with new.
 */
using System;
using System.Collections.Generic;
using System.Collections;

namespace Ability.QbfcNet.QbfcNet13
{
	public interface IQBEnumBaseListType<T> : IList<T>, IQBBase 
		where T : IComparable 
	{
		void Add(T val);

		new int Count
		{
			get;
		}

		T GetAt(int index);


		void AddAsString(string val);

		string GetAtAsString(int index);
	}
}
