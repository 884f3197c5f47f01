/*
 * Collection of fixed-asset item results whose Append creates, stores and returns a new
 * initialized ItemFixedAssetRet; the init flag is ignored.
 */
using Ability.QbfcNet.QbfcNetUtils;

namespace Ability.QbfcNet.QbfcNet13
{
	public class ItemFixedAssetRetList:QBBaseListType<IItemFixedAssetRet>, IItemFixedAssetRetList
	{
		private ObjectType _type = new ObjectType(typeof(ItemFixedAssetRetList));

		internal ItemFixedAssetRetList(bool init)
			: base()
		{
		}

		public override IObjectType Type
		{
			get
			{
				return this._type;
			}
		}

		public override IItemFixedAssetRet Append()
		{
			ItemFixedAssetRet obj = new ItemFixedAssetRet(true);
			this.Add(obj);
			return obj;
		}

	}

}
