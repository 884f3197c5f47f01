/*
 * A typed list of WorkersCompCodeRet entries whose Append creates and stores a new entry.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13 
{
	/// <summary>
	/// WorkersCompCodeRetList
	/// </summary>
	public class WorkersCompCodeRetList 
		: QBBaseListType<IWorkersCompCodeRet>, IWorkersCompCodeRetList
	{

		//
		// constructors
		//
		internal WorkersCompCodeRetList( bool init )
		{
		}

		public override IObjectType Type
		{
			get
			{
				return _type;
			}
		}

		public override IWorkersCompCodeRet Append()
		{
			// The entry is built with init true and added before it is returned, so edits to the
			// returned entry land in the list.
			WorkersCompCodeRet newObj = new WorkersCompCodeRet( true );
			this.Add( newObj );
			return newObj;
		}

		//
		// Private members
		//
		ObjectType _type = new ObjectType( typeof(WorkersCompCodeRetList) );

	}


}
