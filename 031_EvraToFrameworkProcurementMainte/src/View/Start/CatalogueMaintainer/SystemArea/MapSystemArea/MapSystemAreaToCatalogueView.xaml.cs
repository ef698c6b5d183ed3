/*
 * Provides the code-behind for a WPF user control; all it adds is a constructor that loads the
 * XAML content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.SystemArea.MapSystemArea
{
    /// <summary>
    /// Interaction logic for MapSystemAreaToCatalogueView.xaml
    /// </summary>
    public partial class MapSystemAreaToCatalogueView : UserControl
    {
        public MapSystemAreaToCatalogueView()
        {
            // Builds the visual tree from the XAML; named elements exist only once this returns.
            InitializeComponent();
        }
    }
}
