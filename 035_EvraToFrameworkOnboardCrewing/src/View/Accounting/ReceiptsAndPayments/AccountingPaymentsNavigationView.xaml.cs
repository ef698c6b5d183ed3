/*
 * WPF user control with no logic of its own; all of its content comes from the paired XAML markup.
 */
namespace EvraTo.Framework.OnboardCrewing.View.Accounting.ReceiptsAndPayments
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AccountingPaymentsNavigationView.xaml
    /// </summary>
    public partial class AccountingPaymentsNavigationView : UserControl
    {
        public AccountingPaymentsNavigationView()
        {
            // Builds the XAML-defined content; without this call the control stays empty.
            this.InitializeComponent();
        }
    }
}
