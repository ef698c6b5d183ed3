/*
 * WPF user control code-behind with no logic beyond loading its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CompanyMaintainer.Accounts
{
    public partial class BillingCompanyView : UserControl
    {
        public BillingCompanyView()
        {
            // Builds the XAML-declared visual tree before the control is used.
            InitializeComponent();
        }
    }
}
