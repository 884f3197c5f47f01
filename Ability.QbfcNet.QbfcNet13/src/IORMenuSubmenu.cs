/*
 * Holds a menu entry that is either a submenu or a menu item, with ortype alongside.
 */
namespace Ability.QbfcNet.QbfcNet13 {
    public interface IORMenuSubmenu : IQBBase {
        ISubmenu Submenu {get;}
        IMenuItem MenuItem {get;}
        ENORMenuSubmenu ortype {get;}
    }
}
