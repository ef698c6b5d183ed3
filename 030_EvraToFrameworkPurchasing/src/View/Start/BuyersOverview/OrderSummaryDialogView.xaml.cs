/*
 * Code-behind for a plain dialog control that only loads its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.BuyersOverview
{
    /// <summary>
    /// Interaction logic for OrderSummaryDialogView.xaml
    /// </summary>
    public partial class OrderSummaryDialogView : UserControl
    {
        public OrderSummaryDialogView()
        {
            // Creates the controls declared in the paired XAML.
            InitializeComponent();
        }
    }
}
