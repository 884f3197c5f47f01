/*
 * List contract over IQBBase items, where Append returns a T and the new Count hides the inherited
 * ICollection count.
 */
using System.Collections.Generic;
using System.Collections;

namespace Ability.QbfcNet.QbfcNet13
{
	public interface IQBBaseListType<T> : IList<T>, IQBBase 
	{
		T Append();

		new int Count
		{
			get;
		}


		T GetAt(int index);

	}
}
