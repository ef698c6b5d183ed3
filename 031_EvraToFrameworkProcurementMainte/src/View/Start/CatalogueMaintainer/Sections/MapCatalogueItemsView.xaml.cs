/*
 * Code-behind for a XAML view whose constructor only loads the markup that describes its content.
 */
using EvraTo.Framework.Resource;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.Sections
{
    /// <summary>
    /// Interaction logic for MapCatalogueItemsView.xaml
    /// </summary>
    public partial class MapCatalogueItemsView
    {
        public MapCatalogueItemsView()
        {
            // Parses the markup and attaches the resulting elements to this instance.
            this.InitializeComponent();
        }
    }

}
