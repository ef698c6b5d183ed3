/*
 * Code-behind for a WPF payment-type sub-tab user control with no logic beyond loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.PostFixtureAccounts.PostFixtureConfirmForPayment.PostFixtureConfirmPaymentSubTab
{
    /// <summary>
    /// Interaction logic for PostFixtureConfirmPaymentTypeTabView.xaml
    /// </summary>
    public partial class PostFixtureConfirmPaymentTypeTabView : UserControl
    {
        public PostFixtureConfirmPaymentTypeTabView()
        {
            // Constructs the elements declared in the XAML, which any later code touching named
            // controls depends on.
            InitializeComponent();
        }
    }
}
