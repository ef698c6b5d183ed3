/*
 * Provides the code-behind for a WPF user control whose constructor only builds the content
 * declared in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.SystemArea
{
    /// <summary>
    /// Interaction logic for CatalogueSystemAreaTabView.xaml
    /// </summary>
    public partial class CatalogueSystemAreaTabView : UserControl
    {
        public CatalogueSystemAreaTabView()
        {
            // Loads the XAML layout; named elements are usable only after this call.
            InitializeComponent();
        }
    }
}
