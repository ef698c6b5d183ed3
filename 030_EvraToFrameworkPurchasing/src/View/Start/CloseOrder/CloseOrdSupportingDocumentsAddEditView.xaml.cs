/*
 * Code-behind for the add and edit view for supporting documents when closing an order; its
 * constructor only loads the XAML layout.
 */
namespace EvraTo.Framework.Purchasing.View.Start.CloseOrder
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for CloseOrdSupportingDocumentsAddEditView.xaml
    /// </summary>
    public partial class CloseOrdSupportingDocumentsAddEditView : UserControl
    {
        public CloseOrdSupportingDocumentsAddEditView()
        {
            this.InitializeComponent();
        }
    }
}
