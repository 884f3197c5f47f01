/*
 * A list whose Append creates an item with every field present but unset, adds it, and returns it
 * so the caller can fill it through its getters.
 */
using System.Xml.Serialization;
namespace Ability.QbfcNet.QbfcNet13 {
    public class CategoryAccountMappingModList : QBBaseListType<ICategoryAccountMappingMod>, ICategoryAccountMappingModList {
        private ObjectType _type = new ObjectType(typeof(CategoryAccountMappingModList));
        internal CategoryAccountMappingModList(bool init) : base() {

        }

        #region ICategoryAccountMappingModList Members

        public override IObjectType Type {
            get { return _type; }
        }

        public override ICategoryAccountMappingMod Append() {
            CategoryAccountMappingMod item = new CategoryAccountMappingMod(true);
            Add(item);
            return item;
        }
        #endregion
    }
}
