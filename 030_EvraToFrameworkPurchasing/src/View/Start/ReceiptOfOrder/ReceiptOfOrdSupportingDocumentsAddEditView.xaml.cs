/*
 * Code-behind for a WPF user control whose constructor only loads its XAML markup and does nothing
 * else.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.ReceiptOfOrder
{
    /// <summary>
    /// Interaction logic for ReceiptOfOrdSupportingDocumentsAddEditView.xaml
    /// </summary>
    public partial class ReceiptOfOrdSupportingDocumentsAddEditView : UserControl
    {
        public ReceiptOfOrdSupportingDocumentsAddEditView()
        {
            // Loads the markup into this instance.
            InitializeComponent();
        }
    }
}
