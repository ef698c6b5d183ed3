/*
 * Code-behind for a tab control that does nothing beyond building its content from markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsReceivable.View.Start.AccountsReceivable.PostFixtureAR.PFARViewPayments
{      
    /// <summary>
    /// Interaction logic for PFARViewPaymentsTabView.xaml
    /// </summary>
    public partial class PFARViewPaymentsTabView : UserControl
    {
        public PFARViewPaymentsTabView()
        {
            // Loads the compiled markup; until this runs, the control has no child content.
            InitializeComponent();
        }
    }
}
