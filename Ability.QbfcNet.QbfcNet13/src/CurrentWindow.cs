/*
 * Wraps a single ORCurrentWindow and passes both serialization directions straight to it, adding
 * no element of its own.
 */
using System;
using System.Xml;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13 
{
	/// <summary>
	/// CurrentWindow
	/// </summary>
	public class CurrentWindow 
		: ICurrentWindow
	{

		//
		// constructors
		//
		internal CurrentWindow( bool init )
		{
			if (false == init)
			{
				return;
			}
			_orcurrentWindow = new ORCurrentWindow(true);
		} // constructor

		//
		// IQBBase Members
		//
		public IObjectType Type 
		{
			get
			{
				return _type;
			}
		}

		[XmlElement("ORCurrentWindow")] 
		public IORCurrentWindow ORCurrentWindow
		{
			get
			{
				return _orcurrentWindow;
			}
		}
		ORCurrentWindow _orcurrentWindow;

		//
		// Private members
		//
		ObjectType _type = new ObjectType( typeof(CurrentWindow) );

		//
		// Internal methods
		//
		internal void ToXml( XmlNode parent )
		{
			if ( null != _orcurrentWindow )
			{
				// ORCurrentWindow writes into parent itself, so its elements sit at the same level
				// as this object's would; no CurrentWindow wrapper element appears.
				_orcurrentWindow.ToXml( parent );
			}

		} // ToXml

		//
		// Static Methods
		//
		internal static CurrentWindow FromXml( XmlNode node )
		{
			CurrentWindow res = new CurrentWindow(false);


			// The same node, not a child element, is handed on, matching what ToXml does.
			res._orcurrentWindow = Ability.QbfcNet.QbfcNet13.ORCurrentWindow.FromXml(node);


			return res;

		} // FromXml

	}


}
