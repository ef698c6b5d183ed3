/*
 * Code-behind for a WPF user control whose layout and bindings live in the paired XAML; this part
 * only loads that markup when the control is constructed.
 */
using System.Windows.Controls;
using System.Security.Cryptography;
using System.Windows;
using Telerik.Windows.Controls;
using EvraTo.Framework.AccountsPayable.ViewModel.Start.PostFixtureAccounts.PostFixtureConfirmForPayment;
using EvraTo.Framework.Common.Module.Helper;
using EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.PostFixtureAccounts.PostFixtureConfirmForPayment
{
    /// <summary>
    /// Interaction logic for PostFixtureConfirmPaymentTabView.xaml
    /// </summary>
    public partial class PostFixtureConfirmPaymentTabView : System.Windows.Controls.UserControl
    {
     
        public PostFixtureConfirmPaymentTabView()
        {
            // Loads the compiled XAML and connects named elements, so any code touching those
            // elements must run after this call.
            InitializeComponent();
        }

       
    }
}
