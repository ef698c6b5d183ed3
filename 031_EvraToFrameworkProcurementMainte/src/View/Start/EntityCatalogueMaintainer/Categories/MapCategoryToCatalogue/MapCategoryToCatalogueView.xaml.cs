/*
 * Code-behind whose constructor only loads the XAML markup that defines the view.
 */
namespace EvraTo.Framework.ProcurementMaintenance.View.Start.EntityCatalogueMaintainer.Categories.MapCategoryToCatalogue
{
    public partial class MapCategoryToCatalogueView
    {
        public MapCategoryToCatalogueView()
        {
            InitializeComponent();
        }
    }
}
