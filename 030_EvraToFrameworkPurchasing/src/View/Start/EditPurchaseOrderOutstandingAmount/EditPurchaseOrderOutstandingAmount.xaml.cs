/*
 * Code-behind for a WPF user control; its constructor only loads the markup-defined content, so
 * all layout lives in the XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.EditPurchaseOrderOutstandingAmount
{
    /// <summary>
    /// Interaction logic for EditPurchaseOrderOutstandingAmount.xaml
    /// </summary>
    public partial class EditPurchaseOrderOutstandingAmount : UserControl
    {
        public EditPurchaseOrderOutstandingAmount()
        {
            InitializeComponent();
        }
    }
}
