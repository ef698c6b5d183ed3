/*
 * Code-behind for a WPF user control defined in its paired XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.Components.MapComponentToCatalogue
{
    /// <summary>
    /// Interaction logic for MapComponentToCatalogueView
    /// </summary>
    public partial class MapComponentToCatalogueView : UserControl
    {
        public MapComponentToCatalogueView()
        {
            // Builds the XAML-declared controls; without this call the view stays empty.
            InitializeComponent();
        }
    }
}
