/*
 * A list of credit memo results whose Append creates, stores and returns a new entry.
 */
using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
public class CreditMemoRetList : QBBaseListType<ICreditMemoRet>, ICreditMemoRetList
{
    private ObjectType          _type       = new ObjectType(typeof(CreditMemoRetList));
        
    internal  CreditMemoRetList(bool init)
    {
        if(!init) return;
    }
    //IQBBase interface implementation
    public override IObjectType  Type
    {
        get { return _type; }
    }
    //methods
    public override ICreditMemoRet Append()
    {
        // The new entry is built with init true, so its members exist for the caller to set.
        CreditMemoRet result  = new CreditMemoRet(true);
        this.Add(result);
        return result;
    }
}
}
