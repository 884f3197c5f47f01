/*
 * List of IResponse that adds GetAt(int) alongside the standard IList indexer.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	using System.Collections.Generic;
	
	
	public interface IResponseList : IList<IResponse>
	{
		Ability.QbfcNet.QbfcNet13.IResponse GetAt(int index);
	}
}
