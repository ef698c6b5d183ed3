/*
 * WPF user control code-behind; all content comes from its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.Accounts
{
    public partial class PaymentTermsView : UserControl
    {
        public PaymentTermsView()
        {
            // Loads the XAML layout when the control is constructed.
            InitializeComponent();
        }
    }
}
