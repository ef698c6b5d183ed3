/*
 * Code-behind for a purchasing manager's orders-in-progress tile whose content is defined entirely
 * in XAML.
 */
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.Homepage.View.Purchasing.PurchasingManager
{
    /// <summary>
    /// Interaction logic for ManagerOrderInProgressView.xaml
    /// </summary>
    public partial class ManagerOrderInProgressView : VTileViewItem
    {
        public ManagerOrderInProgressView()
        {
            InitializeComponent();
        }
    }
}
