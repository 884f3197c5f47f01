/*
 * Typed list of build-assembly results. Its Append creates an initialized BuildAssemblyRet, adds
 * it to the list and returns it so the caller can fill it in.
 */
using System;
using System.Xml.Serialization;
using System.Web.Script.Serialization;
 
namespace Ability.QbfcNet.QbfcNet13
{
    public class BuildAssemblyRetList:QBBaseListType<IBuildAssemblyRet>, IBuildAssemblyRetList
    {
        ObjectType _type= new ObjectType(typeof(BuildAssemblyRetList));
        /// <summary>
        /// The init flag is ignored, so the list starts empty in either case.
        /// </summary>
        internal BuildAssemblyRetList(bool init)
        {
        }


        public override IObjectType Type
        {
            get { return _type; }
        }

		public override IBuildAssemblyRet Append()
		{
			BuildAssemblyRet _val = new BuildAssemblyRet(true);
			base.Add(_val);
			return _val;
		}
    }
}
