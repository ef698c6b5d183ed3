using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.EntityCatalogueMaintainer.Sections
{
    /// <summary>
    /// Interaction logic for MapEntityCatalogueItemsView.xaml
    /// </summary>
    public partial class MapEntityCatalogueItemsView
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MapEntityCatalogueItemsView"/> class.
        /// </summary>
        public MapEntityCatalogueItemsView()
        {
            //Required to initialize variables
            InitializeComponent();
        }
    }
}
