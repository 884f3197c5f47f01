/*
 * A list of returned invoice lines. Append creates a line with every field wrapper built, adds it
 * to the list and returns it; the constructor ignores init.
 */
using System;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13
{
  using Ability.QbfcNet;
public class InvoiceLineRetList : QBBaseListType<IInvoiceLineRet>, IInvoiceLineRetList
{

#region Constructors

	internal InvoiceLineRetList(bool init)
	{
	}
	
#endregion
	private ObjectType _type = new ObjectType(typeof(InvoiceLineRetList));
	
      	public override IObjectType Type { get { return _type; } }
	
        public override IInvoiceLineRet Append()
        {
 	InvoiceLineRet v = new InvoiceLineRet(true); 
 	Add(v); 
 	return v;
        }
}
}
