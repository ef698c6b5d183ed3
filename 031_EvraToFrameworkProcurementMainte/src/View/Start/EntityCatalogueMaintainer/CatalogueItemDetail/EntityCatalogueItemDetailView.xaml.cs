/*
 * Code-behind for a XAML view, with no logic beyond loading its markup.
 */
namespace EvraTo.Framework.ProcurementMaintenance.View.Start.EntityCatalogueMaintainer.CatalogueItemDetail
{
    /// <summary>
    /// Interaction logic for EntityCatalogueItemDetailView.xaml
    /// </summary>
    public partial class EntityCatalogueItemDetailView
    {
        public EntityCatalogueItemDetailView()
        {
            // Named elements stay null until this call has run.
            InitializeComponent();
        }
    }
}
