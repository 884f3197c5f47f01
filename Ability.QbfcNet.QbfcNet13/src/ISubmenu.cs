/*
 * Submenu: a display condition and a list of menu items.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface ISubmenu : IQBBase
	{
		IDisplayCondition DisplayCondition { get; }
		IMenuItemList MenuItemList { get; }
	}
}
