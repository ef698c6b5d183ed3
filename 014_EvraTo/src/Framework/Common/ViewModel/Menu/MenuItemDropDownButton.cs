/*
 * Menu item that groups child items under a labelled icon, with no command and the label reused as
 * tooltip.
 */
namespace EvraTo.Framework.Common.ViewModel.Menu
{
    public class MenuItemDropDownButton : MenuItem
    {
        public MenuItemDropDownButton(string label, object icon, params MenuItem[] items)
            : base(label, label, icon, null, items)
        {
        }
    }
}
