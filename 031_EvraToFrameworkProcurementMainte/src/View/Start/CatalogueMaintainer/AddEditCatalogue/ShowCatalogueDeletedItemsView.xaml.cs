/*
 * Code-behind for a UserControl that only loads its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.AddEditCatalogue
{
    public partial class ShowCatalogueDeletedItemsView : UserControl
    {
        public ShowCatalogueDeletedItemsView()
        {
            // The XAML root must likewise be a UserControl.
            InitializeComponent();
        }
    }
}
