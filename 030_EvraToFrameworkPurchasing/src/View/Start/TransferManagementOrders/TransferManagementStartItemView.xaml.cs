/*
 * Code-behind for a XAML item view that only loads its markup.
 */
namespace EvraTo.Framework.Purchasing.View.Start.TransferManagementOrders
{
    /// <summary>
    /// TransferManagementStartItemView.xaml 的交互逻辑
    /// </summary>
    public partial class TransferManagementStartItemView
    {
        public TransferManagementStartItemView()
        {
            InitializeComponent();
        }
    }
}
