/*
 * Code-behind for a XAML items view.
 */
namespace EvraTo.Framework.Purchasing.View.Start.TransferManagementOrders
{
    /// <summary>
    /// TransferManagementStartItemsView.xaml 的交互逻辑
    /// </summary>
    public partial class TransferManagementStartItemsView
    {
        public TransferManagementStartItemsView()
        {
            // This method is generated from the XAML, and named elements stay unset until this
            // call has run.
            InitializeComponent();
        }
    }
}
