/*
 * List of IRequest that adds GetAt(int) alongside the standard IList indexer.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	using System.Collections.Generic;
	
	
	public interface IRequestList : IList<IRequest>
	{
		Ability.QbfcNet.QbfcNet13.IRequest GetAt(int index);
	}
}
