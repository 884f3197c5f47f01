/*
 * A typed list of IDataEvent with Append, GetAt and an object type tag.
 */
using System.Collections.Generic;

namespace Ability.QbfcNet.QbfcNet13 {
	public interface IDataEventList : IList<IDataEvent> {
		IObjectType Type { get; }

		IDataEvent Append();
		IDataEvent GetAt(int index);
	}
}
