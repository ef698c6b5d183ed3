/*
 * Provides the code-behind for a WPF user control whose constructor only loads the layout from
 * XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.Vessel
{
    /// <summary>
    /// Interaction logic for CatalogueVesselTabView.xaml
    /// </summary>
    public partial class CatalogueVesselTabView : UserControl
    {
        public CatalogueVesselTabView()
        {
            // Loads the compiled XAML; named elements are reachable only after this call.
            InitializeComponent();
        }
    }
}
