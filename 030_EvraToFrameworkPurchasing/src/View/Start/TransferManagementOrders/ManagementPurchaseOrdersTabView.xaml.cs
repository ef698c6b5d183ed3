/*
 * Code-behind for a XAML tab view, where all behaviour comes from the markup loaded at
 * construction.
 */
namespace EvraTo.Framework.Purchasing.View.Start.TransferManagementOrders
{
    /// <summary>
    /// ManagementPurchaseOrdersTabView.xaml 的交互逻辑
    /// </summary>
    public partial class ManagementPurchaseOrdersTabView
    {
        public ManagementPurchaseOrdersTabView()
        {
            InitializeComponent();
        }
    }
}
