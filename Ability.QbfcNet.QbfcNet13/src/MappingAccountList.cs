/*
 * A list of MappingAccount entries. Append builds an initialised entry, adds it to the list and
 * returns it, so the caller fills it in place.
 */
using System;
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13 {
	public class MappingAccountList : QBBaseListType<IMappingAccount>, IMappingAccountList {
		private ObjectType _type = new ObjectType(typeof(MappingAccountList));

		internal MappingAccountList(bool init) {
		}

		public override IObjectType Type { get { return _type; }}

		public override IMappingAccount Append() {
			MappingAccount item = new MappingAccount(true);
			Add(item);
			return item; }}}
