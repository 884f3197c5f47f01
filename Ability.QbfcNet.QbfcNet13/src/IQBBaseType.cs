/*
 * Typed value wrapper with T restricted to IComparable. It offers GetValue, SetValue, a Value
 * property and a string round trip.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public interface IQBBaseType<T> : IQBBase, IBasicPropertyType 
		where T : IComparable 
	{
		T GetValue();

		void SetValue(T val);

		T Value { get; set; }

		string GetAsString();

		void SetAsString(string val);
	}
}
