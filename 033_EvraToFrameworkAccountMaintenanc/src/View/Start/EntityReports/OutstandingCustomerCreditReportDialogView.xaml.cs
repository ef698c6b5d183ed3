/*
 * Hosts a WPF user control defined in XAML, with the constructor as its only code-behind member.
 */
using System.Windows.Controls;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityReports
{
    /// <summary>
    /// Interaction logic for OutstandingCustomerCreditReportDialogView.xaml
    /// </summary>
    public partial class OutstandingCustomerCreditReportDialogView : UserControl
    {

        public OutstandingCustomerCreditReportDialogView()
        {
            // Loads the XAML content; without this call the control would be empty.
            InitializeComponent();
        }
    }
}
