using System;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// Covers the Qbfc "QBBase" object.
	/// </summary>
	public interface IQBBase
	{
		/// <summary>
		/// Every wrapper exposes its object type here, so callers can tell wrappers apart.
		/// </summary>
		IObjectType Type
		{
			get; 
		}
	}
}
