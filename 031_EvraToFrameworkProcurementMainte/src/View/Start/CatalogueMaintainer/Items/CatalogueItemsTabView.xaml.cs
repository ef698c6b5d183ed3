/*
 * Code-behind for a WPF user control; the constructor only loads the layout declared in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.Items
{
    public partial class CatalogueItemsTabView : UserControl
    {
        #region constructor
        public CatalogueItemsTabView()
        {
            InitializeComponent();
        }
        #endregion
    }
}
