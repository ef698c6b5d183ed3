/*
 * Code-behind for a XAML navigation view, where the constructor loads the paired markup and adds
 * no other logic.
 */
namespace EvraTo.Framework.Purchasing.View.Start.TransferManagementOrders
{
    /// <summary>
    /// TransferManagementOrdersNavigationView.xaml 的交互逻辑
    /// </summary>
    public partial class TransferManagementOrdersNavigationView
    {
        public TransferManagementOrdersNavigationView()
        {
            InitializeComponent();
        }
    }
}
