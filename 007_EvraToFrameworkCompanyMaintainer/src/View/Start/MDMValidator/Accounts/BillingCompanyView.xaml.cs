/*
 * WPF user control with no code-behind logic; what it shows is defined in markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.Start.MDMValidator.Accounts
{
    /// <summary>
    /// Interaction logic for BillingCompanyView.xaml
    /// </summary>
    public partial class BillingCompanyView : UserControl
    {
        public BillingCompanyView()
        {
            // Without this call the control would render empty.
            InitializeComponent();
        }
    }
}
