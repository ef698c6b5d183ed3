/*
 * Code-behind for a WPF user control that adds no behaviour to what its XAML file declares.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.PostFixtureAccounts.SubViews
{
    /// <summary>
    /// Interaction logic for PFFinalisePaymentDialogView.xaml
    /// </summary>
    public partial class PFFinalisePaymentDialogView : UserControl
    {
        public PFFinalisePaymentDialogView()
        {
            // Builds the control from its markup, and child elements exist only once this call
            // returns.
            InitializeComponent();
        }
    }
}
