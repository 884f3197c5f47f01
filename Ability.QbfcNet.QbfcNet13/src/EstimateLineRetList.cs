/*
 * Holds an estimate's lines as a typed list, creating each new line with its fields ready to fill.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13 {
	public class EstimateLineRetList : QBBaseListType<IEstimateLineRet>, IEstimateLineRetList {
		private ObjectType _type= new ObjectType(typeof(EstimateLineRetList));

		internal EstimateLineRetList(bool init) : base() {
		}
		public override IObjectType Type { get { return _type; }}
		/// <summary>
		/// Adds a fully initialized line and returns that same instance, so edits made through it
		/// appear in the list.
		/// </summary>
		public override IEstimateLineRet Append() {
			EstimateLineRet EstimateLineRetObj = new EstimateLineRet(true);
			this.Add(EstimateLineRetObj);
			return EstimateLineRetObj;
		}
	}
}
