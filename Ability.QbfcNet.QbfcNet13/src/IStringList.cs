/*
 * Extends IList<String> with AddRange, an index-based GetAt and a Type, and declares Add and Count
 * again although IList<String> already brings them.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	using System;
	using System.Collections.Generic;
	
	
	
	
	public interface IStringList : IList<String>
	{
		void Add(String addValue);

		void AddRange(IEnumerable<String> collection);

		Int32 Count { get; }

		String GetAt(int index);

		IObjectType Type { get; }
	}
}
