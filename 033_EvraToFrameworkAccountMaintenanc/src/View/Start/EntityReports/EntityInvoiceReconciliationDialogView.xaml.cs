/*
 * WPF user control code-behind whose only job is loading the layout declared in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for EntityInvoiceReconciliationDialogView.xaml
    /// </summary>
    public partial class EntityInvoiceReconciliationDialogView : UserControl
    {
        public EntityInvoiceReconciliationDialogView()
        {
            // Generated by the XAML build; it parses the markup and wires named elements.
            InitializeComponent();
        }
    }
}
