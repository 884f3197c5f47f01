/*
 * Typed list of time-tracking records. Append creates a fully initialized TimeTrackingRet, adds it
 * at the end and returns it for the caller to fill in.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public class TimeTrackingRetList : QBBaseListType<ITimeTrackingRet>, ITimeTrackingRetList
	{
		private readonly ObjectType _type = new ObjectType(typeof(TimeTrackingRetList));
		internal TimeTrackingRetList(bool init)
		{
		}
		public override IObjectType Type => this._type;

		public override ITimeTrackingRet Append()
		{
			var value = new TimeTrackingRet(true);
			this.Add((ITimeTrackingRet)value);
			return (ITimeTrackingRet)value;
		}
	}
}
