namespace EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager
{
    /// <summary>
    /// A list whose grid opens a context menu: the view tells it on which column the menu opened,
    /// and the list fills the menu for its selected row.
    /// </summary>
    public interface IContextMenuTargetCollection
    {
        /// <summary>
        /// The column the menu last opened on.
        /// </summary>
        CrewContextMenuType? CurrentSate { get; set; }

        /// <summary>
        /// Builds the menu items for the column the menu opened on.
        /// </summary>
        void OnContextMenuOpen(CrewContextMenuType? columnType);
    }
}
