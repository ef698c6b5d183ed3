/*
 * Code-behind for a purchasing manager's outstanding-orders tile; the constructor only loads its
 * XAML markup.
 */
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Homepage.View.Purchasing.PurchasingManager
{
    /// <summary>
    /// Interaction logic for ManagerOutstandingOrdersView.xaml
    /// </summary>
    public partial class ManagerOutstandingOrdersView : VTileViewItem
    {
        public ManagerOutstandingOrdersView()
        {
            InitializeComponent();
        }
    }
}
