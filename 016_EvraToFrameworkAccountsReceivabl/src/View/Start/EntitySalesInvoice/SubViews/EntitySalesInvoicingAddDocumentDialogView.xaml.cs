/*
 * Code-behind for two WPF user controls used in sales invoicing, each only loading its XAML when
 * constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsReceivable.View.Start.EntitySalesInvoice.SubViews
{
    public partial class EntitySalesInvoicingAddDocumentDialogView : UserControl
    {
        public EntitySalesInvoicingAddDocumentDialogView()
        {
            // Must run before any named element in the markup is accessed.
            InitializeComponent();
        }
    }

    public partial class EntitySalesInvoicingAttachmentListView : UserControl
    {
        public EntitySalesInvoicingAttachmentListView()
        {
            InitializeComponent();
        }
    }
}
