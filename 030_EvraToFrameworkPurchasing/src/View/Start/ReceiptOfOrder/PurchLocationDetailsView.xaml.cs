/*
 * Code-behind for a WPF user control; constructing it only loads its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.ReceiptOfOrder
{
    /// <summary>
    /// Interaction logic for PurchLocationDetailsView.xaml
    /// </summary>
    public partial class PurchLocationDetailsView : UserControl
    {
        public PurchLocationDetailsView()
        {
            // Without this call the control stays empty.
            InitializeComponent();
        }
    }
}
