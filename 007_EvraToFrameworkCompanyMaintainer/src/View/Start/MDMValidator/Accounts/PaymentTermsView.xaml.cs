/*
 * Code-behind for a WPF user control; its constructor only builds the visual tree declared in the
 * paired XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.CompanyMaintainer.View.Start.MDMValidator.Accounts
{
    /// <summary>
    /// Interaction logic for PaymentTermsView.xaml
    /// </summary>
    public partial class PaymentTermsView : UserControl
    {
        public PaymentTermsView()
        {
            this.InitializeComponent();
        }
    }
}
