/*
 * A list of editable invoice lines. Append builds a line with every field wrapper created, adds
 * it, and returns it for the caller to fill in; the constructor ignores init.
 */
using System;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13
{
  using Ability.QbfcNet;
public class InvoiceLineModList : QBBaseListType<IInvoiceLineMod>, IInvoiceLineModList
{

#region Constructors

	internal InvoiceLineModList(bool init)
	{
	}
	
#endregion
	private ObjectType _type = new ObjectType(typeof(InvoiceLineModList));
	
      	public override IObjectType Type { get { return _type; } }
	
        public override IInvoiceLineMod Append()
        {
 	InvoiceLineMod v = new InvoiceLineMod(true); 
 	Add(v); 
 	return v;
        }
}
}
