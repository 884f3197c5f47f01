/*
 * A list of job type results whose Append creates a JobTypeRet with init true, adds it and returns
 * it for the caller to fill.
 */
using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
	/// <summary>
	/// JobTypeRetList
	/// </summary>
	public class JobTypeRetList: QBBaseListType<IJobTypeRet>, IJobTypeRetList
	{
		private ObjectType _type = new ObjectType(typeof(JobTypeRetList));
		
		/// <summary>
		/// The init argument is not used.
		/// </summary>
		internal JobTypeRetList(bool init){}
		
		public override IObjectType Type { get { return _type; } }
		
		public override IJobTypeRet Append()
		{
			JobTypeRet newObj = new JobTypeRet(true);
			this.Add(newObj);
			return newObj;
		}
	}
}
