/*
 * Code-behind for a XAML tab view whose constructor just loads the paired markup.
 */
namespace EvraTo.Framework.Purchasing.View.Start.TransferManagementOrders
{
    /// <summary>
    /// ReqEnquiriesTabView.xaml 的交互逻辑
    /// </summary>
    public partial class ReqEnquiriesTabView
    {
        public ReqEnquiriesTabView()
        {
            InitializeComponent();
        }
    }
}
