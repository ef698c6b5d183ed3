/*
 * Code-behind for a WPF user control that only loads its XAML; all displayed content comes from
 * that markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.OperatingChartOfAccounts
{
    /// <summary>
    /// Interaction logic for RequestPostingSummaryDialogView.xaml
    /// </summary>
    public partial class RequestPostingSummaryDialogView : UserControl
    {
        public RequestPostingSummaryDialogView()
        {
            // Builds the visual tree from markup; anything using its elements must come after
            // this.
            InitializeComponent();
        }
    }
}
