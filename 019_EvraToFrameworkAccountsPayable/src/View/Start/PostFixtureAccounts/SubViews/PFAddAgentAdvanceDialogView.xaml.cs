/*
 * Code-behind for a WPF user control with no logic of its own, so everything it shows comes from
 * its paired XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.PostFixtureAccounts.SubViews
{
    /// <summary>
    /// Interaction logic for PFAddAgentAdvanceDialogView.xaml
    /// </summary>
    public partial class PFAddAgentAdvanceDialogView : UserControl
    {
        public PFAddAgentAdvanceDialogView()
        {
            // Builds the control from its XAML, and any named elements stay null until this call
            // has run.
            InitializeComponent();
        }
    }
}
