using System.Windows;
using System.Windows.Controls;
using EvraTo.Framework.Resource.Properties;
using EvraTo.Framework.ProcurementMaintenance.ViewModel.Start.EntityCatalogueMaintainer.Entity.MapEntityToCatalogue;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.EntityCatalogueMaintainer.Entity.MapEntityToCatalogue
{
    /// <summary>
    /// Interaction logic for MapEntityToCatalogueView.xaml
    /// </summary>
    public partial class MapEntityToCatalogueView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="MapEntityToCatalogueView"/> class.
        /// </summary>
        public MapEntityToCatalogueView()
        {
            // Loads the XAML and assigns the named elements, such as GridViewEntityList and
            // RadButtonSave; they stay null until this runs, so code touching them must come
            // after.
            InitializeComponent();
        }
    }
}
