/*
 * Request entry with a Detail body, an IRequestType, and an int RequestID that also has string
 * get, set and unset methods. IResponse, by contrast, exposes its RequestID as a string.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	
	
	public interface IRequest
	{
		Ability.QbfcNet.QbfcNet13.IQBBase Detail {get;}
		
		int RequestID {get;}

        IRequestType Type { get; }

        string GetRequestIDString();
		
		void SetRequestIDString(string val);
		
		void UnsetRequestIDString();
	}
}
