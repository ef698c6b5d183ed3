/*
 * Code-behind for a WPF user control that only builds itself from the XAML file sharing its class
 * name.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.PostFixtureAccounts.SubViews
{
    /// <summary>
    /// Interaction logic for PFAgentsPaymentBalDialogView.xaml
    /// </summary>
    public partial class PFAgentsPaymentBalDialogView : UserControl
    {
        public PFAgentsPaymentBalDialogView()
        {
            // Loads the XAML markup, and before this call the control has no child elements.
            InitializeComponent();
        }
    }
}
