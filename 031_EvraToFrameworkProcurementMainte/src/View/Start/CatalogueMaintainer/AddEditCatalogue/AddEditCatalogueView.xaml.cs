/*
 * Code-behind for a WPF user control whose whole layout and behavior are declared in its paired
 * XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.AddEditCatalogue
{
    /// <summary>
    /// Interaction logic for AddEditCatalogueView
    /// </summary>
    public partial class AddEditCatalogueView : UserControl
    {
        public AddEditCatalogueView()
        {
            InitializeComponent();
        }
    }
}
