/*
 * Code-behind for the order status change view; the constructor just builds the XAML-defined
 * layout and adds no logic.
 */
namespace EvraTo.Framework.Purchasing.View.Start.ChangeOrderStatus
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for ChangeOrderStatusView.xaml
    /// </summary>
    public partial class ChangeOrderStatusView : UserControl
    {
        public ChangeOrderStatusView()
        {
            this.InitializeComponent();
        }
    }
}
