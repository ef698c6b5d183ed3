/*
 * Provides the code-behind for a WPF user control whose constructor only loads its XAML layout.
 */
#region Using
using System.Windows;
using System.Windows.Controls;

#endregion

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.Vessel.MapVesselToCatalogue
{
    /// <summary>
    /// Interaction logic for MapVesselToCatalogueView.xaml
    /// </summary>
    public partial class MapVesselToCatalogueView : UserControl
    {
        public MapVesselToCatalogueView()
        {
            // Builds the control's content from the compiled XAML; any code added to this
            // constructor that uses named elements must come after this call.
            InitializeComponent();
        }
    }
}
