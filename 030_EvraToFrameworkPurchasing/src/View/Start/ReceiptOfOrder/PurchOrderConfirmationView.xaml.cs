/*
 * Code-behind for a WPF user control that has no logic beyond loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.ReceiptOfOrder
{
    /// <summary>
    /// Interaction logic for PurchOrderConfirmationView.xaml
    /// </summary>
    public partial class PurchOrderConfirmationView : UserControl
    {
        public PurchOrderConfirmationView()
        {
            // Builds the visual tree from the markup.
            InitializeComponent();
        }
    }
}
