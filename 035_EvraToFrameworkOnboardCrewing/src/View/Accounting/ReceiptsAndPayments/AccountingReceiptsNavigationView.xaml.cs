/*
 * A code-behind that only constructs the control; its layout and behavior are declared entirely in
 * the matching XAML file.
 */
namespace EvraTo.Framework.OnboardCrewing.View.Accounting.ReceiptsAndPayments
{
    using System.Windows.Controls;


    /// <summary>
    /// Interaction logic for AccountingReceiptsNavigationView.xaml
    /// </summary>
    public partial class AccountingReceiptsNavigationView : UserControl
    {
        public AccountingReceiptsNavigationView()
        {
            // Loads the XAML markup into this instance when it is constructed.
            this.InitializeComponent();
        }
    }
}
