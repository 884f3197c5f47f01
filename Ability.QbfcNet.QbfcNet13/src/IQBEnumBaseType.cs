/*
 * Marker interface over IQBBaseType<T> that adds no members; T must be IComparable.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public interface IQBEnumBaseType<T> : IQBBaseType<T> where T : IComparable
	{
	}
}
