/*
 * WPF user control whose code-behind does nothing but load its markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.Start.MDMValidator.Accounts
{
    /// <summary>
    /// Interaction logic for BankDetailsView.xaml
    /// </summary>
    public partial class BankDetailsView : UserControl
    {
        public BankDetailsView()
        {
            // Builds the element tree declared in the XAML.
            InitializeComponent();
        }
    }
}
