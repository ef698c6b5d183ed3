namespace EvraTo.Framework.ProcurementMaintenance.View.Start.EntityCatalogueMaintainer
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for EntityCatalogueStartItemsView.xaml.
    /// </summary>
    public partial class EntityCatalogueStartItemsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="EntityCatalogueStartItemsView"/> class.
        /// </summary>
        public EntityCatalogueStartItemsView()
        {
            // Builds the side list of catalogues, filtered by a company ID typed into the search
            // box. Clear and Search sit beside it, and the list has a context menu.
            this.InitializeComponent();
        }
    }
}
