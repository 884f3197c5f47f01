/*
 * Response base extended by the Rs interfaces here, exposing status code, message and severity, a
 * string RequestID, retCount, iterator ID and remaining count, Detail, and Type.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	
	
	public interface IResponse
	{
		Ability.QbfcNet.QbfcNet13.IQBBase Detail {get;}
		
		string iteratorID {get;}
		
		int iteratorRemainingCount {get;}
		
		string RequestID {get;}
		
		int retCount {get;}
		
		int StatusCode {get;}
		
		string StatusMessage {get;}
		
		string StatusSeverity {get;}

        IResponseType Type { get; }
	}
}
