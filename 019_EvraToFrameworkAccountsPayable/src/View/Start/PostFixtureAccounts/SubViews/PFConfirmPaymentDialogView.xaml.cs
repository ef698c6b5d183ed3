/*
 * WPF user control with only a constructor, so anything it displays is defined in the matching
 * XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.PostFixtureAccounts.SubViews
{
    /// <summary>
    /// Interaction logic for PFConfirmPaymentDialogView.xaml
    /// </summary>
    public partial class PFConfirmPaymentDialogView : UserControl
    {
        public PFConfirmPaymentDialogView()
        {
            // Loads the XAML, and code that touches named elements must run after this line.
            InitializeComponent();
        }
    }
}
