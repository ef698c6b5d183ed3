/*
 * Code-behind for the sales payment receipt report, a UserControl that only loads its XAML layout
 * when constructed.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for EntitySalesPaymentReceiptReportView.xaml
    /// </summary>
    public partial class EntitySalesPaymentReceiptReportView : UserControl
    {
        public EntitySalesPaymentReceiptReportView()
        {
            // This builds the visual tree from the markup. Without it the control would render
            // empty.
            InitializeComponent();
        }
    }
}
