/*
 * Event message set with one OREvent choice and a ToXMLString method. Unlike the other shapes
 * here, it does not extend IQBBase.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public interface IEventsMsgSet
	{
		IOREvent OREvent { get; }
		String ToXMLString();
	}
}
