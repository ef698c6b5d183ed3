/*
 * Code-behind for a WPF user control whose constructor only loads the XAML that defines its
 * content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts
{
    /// <summary>
    /// Interaction logic for PostingSummaryListDialogView.xaml
    /// </summary>
    public partial class PostingSummaryListDialogView : UserControl
    {
        public PostingSummaryListDialogView()
        {
            // Builds the control from its markup; new code-behind logic belongs after this call.
            InitializeComponent();
        }
    }
}
