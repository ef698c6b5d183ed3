namespace EvraTo.Framework.Common.ViewModel.Menu
{
    /// <summary>
    /// Group heading that uses the name as both label and tooltip.
    /// </summary>
    public class MenuItemGroup : MenuItem
    {
        public MenuItemGroup(string groupName) : base(groupName, groupName, null, null)
        {
        }

        /// <summary>
        /// Set once the group's items are loaded.
        /// </summary>
        public bool IsInitialised { get; set; }
    }
}
