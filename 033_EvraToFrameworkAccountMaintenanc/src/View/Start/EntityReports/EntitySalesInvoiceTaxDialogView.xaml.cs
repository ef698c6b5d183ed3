/*
 * Code-behind for the sales invoice tax dialog, a UserControl whose constructor only loads its
 * XAML layout.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for EntitySalesInvoiceTaxDialogView.xaml
    /// </summary>
    public partial class EntitySalesInvoiceTaxDialogView : UserControl
    {
        public EntitySalesInvoiceTaxDialogView()
        {
            // Elements named in the markup stay null until this call returns.
            InitializeComponent();
        }
    }
}
