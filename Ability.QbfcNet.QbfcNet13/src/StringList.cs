/*
 * A List<string> that also implements IStringList. Its Add and Count hide the base members but
 * pass straight through to them, and GetAt reads by index.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Ability.QbfcNet.QbfcNet13
{
  public class StringList : List<string>, IStringList
  {
      public void Add(string addValue) { base.Add(addValue); }

      public int Count { get { return base.Count; } }

      public string GetAt(int index) => base[index]; 

      public IObjectType Type { get; }

      void IStringList.AddRange(IEnumerable<string> collection) => AddRange(collection);
  }
}
