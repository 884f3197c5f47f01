/*
 * Selects to-do entries either by a list of list IDs or by a to-do filter. ToXml emits each ID as
 * its own ListID element under the parent and then has the filter write its elements into that
 * same parent, with no wrapper. FromXml gathers direct ListID children into a new list only when
 * any exist. It always parses the filter from the given node, so the filter field is non-null
 * after parsing.
 */
using System;
using System.Xml.Serialization;
using System.Xml;

namespace Ability.QbfcNet.QbfcNet13
{
    #region Object with members tracking:

    public class ORToDoListQuery : IORToDoListQuery, IQBBase
    {
        BSTRList _listIDList;
        ToDoListFilter _toDoListFilter;

        ENORToDoListQuery _orType;

        ObjectType _type = new ObjectType(typeof(ORToDoListQuery));

        /// <summary>
        /// Init true allocates both the ID list and the filter, so a new instance can carry both.
        /// </summary>
        internal ORToDoListQuery(bool init)
        {
            if (!init)
                return;
            _listIDList = new BSTRList(true);
            _toDoListFilter = new ToDoListFilter(true);

        }

        public IObjectType Type
        {
            get { return this._type; }
        }


        [XmlElement("ListID")]
        public IBSTRList ListIDList
        {
            get { return _listIDList; }
        }

        [XmlElement("ToDoListFilter")]
        public IToDoListFilter ToDoListFilter
        {
            get { return _toDoListFilter; }
        }

        // accessor for the current object type in the object relationship:
        public virtual ENORToDoListQuery ortype
        {
            get { return _orType; }
        }


        internal void ToXml(XmlNode parent)
        {
            if (_listIDList != null)
            {
                // A list with three IDs produces three sibling ListID elements in the same order.
                foreach (string item in _listIDList)
                {
                    XmlElement child = parent.OwnerDocument.CreateElement("ListID");
                    parent.AppendChild(child);
                    child.AppendChild(parent.OwnerDocument.CreateTextNode(item.ToString()));
                }
            }

            if (_toDoListFilter != null)
                _toDoListFilter.ToXml(parent);

        }

        internal static ORToDoListQuery FromXml(XmlNode node)
        {
            ORToDoListQuery or = new ORToDoListQuery(false);
            // Only direct children named ListID are matched; IDs nested deeper are not collected.
            XmlNodeList children = node.SelectNodes("ListID");
            if (children != null && children.Count > 0)
            {
                or._listIDList = new BSTRList(false);

                foreach (XmlNode xn in children)
                {
                    or._listIDList.Add(xn.InnerText);
                }
                or._orType = ENORToDoListQuery.ortdlqListIDList;
            }

            // This always runs after the list; the filter alternative is reported only when no
            // ListIDs were read.
            or._toDoListFilter = Zenlenix.QbfcNet.QbfcNet13.ToDoListFilter.FromXml(node);
            if (or._listIDList == null)
                or._orType = ENORToDoListQuery.ortdlqToDoListFilter;

            return or;
        }

    }


    #endregion

}
