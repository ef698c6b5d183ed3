/*
 * WPF user control whose constructor loads its XAML layout through InitializeComponent, adding no
 * code-behind logic.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer
{
    public partial class CatalogueStartItemsView : UserControl
    {
        public CatalogueStartItemsView()
        {
            InitializeComponent();
        }
    }
}
