/*
 * Response to a definition query, exposing matches through DataExtDefRetList.
 */
namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataExtDefQueryRs : IResponse {
		IDataExtDefRetList DataExtDefRetList { get; }
	}
}
