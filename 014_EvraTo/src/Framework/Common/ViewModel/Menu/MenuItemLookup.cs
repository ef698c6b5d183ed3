/*
 * Menu item carrying an ILookup as Entity, labelled and tooltipped by label, without icon or
 * command.
 */
namespace EvraTo.Framework.Common.ViewModel.Menu
{
    public class MenuItemLookup : MenuItem<ILookup>
    {
        public MenuItemLookup(string label, ILookup lookup) : base(label, label, null, null)
        {
            Entity = lookup;
        }
    }
}
