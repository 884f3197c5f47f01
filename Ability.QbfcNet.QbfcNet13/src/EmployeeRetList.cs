/*
 * Holds the EmployeeRet records of an employee query reply. Append creates an initialized
 * EmployeeRet, adds it to the list and returns it, so the caller fills the stored object directly.
 */
using System;
using System.Xml.Schema;
using System.Xml.Serialization;
using Ability.QbfcNet.QbfcCore;

namespace Ability.QbfcNet.QbfcNet13
{
  public class EmployeeRetList : QBBaseListType<IEmployeeRet>, IEmployeeRetList
  {
    internal EmployeeRetList(bool init)
    {
    }

    #region IQBBase Members

    public override IObjectType Type
    {
      get { return _type; }
    }

    #endregion //IQBBase Members

    private ObjectType _type=new ObjectType (typeof(EmployeeRetList));
    public override IEmployeeRet Append()
    {
      EmployeeRet retVal = new EmployeeRet(true);
      Add(retVal);
      return retVal;
    }
  }
}
