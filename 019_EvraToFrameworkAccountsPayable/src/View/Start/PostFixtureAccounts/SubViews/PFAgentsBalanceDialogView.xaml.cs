/*
 * Holds no behaviour beyond construction, so the layout of this WPF user control is defined
 * entirely in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.PostFixtureAccounts.SubViews
{
    /// <summary>
    /// Interaction logic for PFAgentsBalanceDialogView.xaml
    /// </summary>
    public partial class PFAgentsBalanceDialogView : UserControl
    {
        public PFAgentsBalanceDialogView()
        {
            // Loads the markup and wires up named elements, so any code added to this constructor
            // should come after this call.
            InitializeComponent();
        }
    }
}
