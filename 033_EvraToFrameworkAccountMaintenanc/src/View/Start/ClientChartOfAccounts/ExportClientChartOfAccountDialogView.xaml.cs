namespace EvraTo.Framework.AccountMaintenance.View.Start.ClientChartOfAccounts
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for ExportClientChartOfAccountDialogView.xaml
    /// </summary>
    public partial class ExportClientChartOfAccountDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ExportClientChartOfAccountDialogView" /> class.
        /// </summary>
        public ExportClientChartOfAccountDialogView()
        {
            // Builds the chart lookup, report date picker and account checkbox; reading them
            // before this call gives null references.
            this.InitializeComponent();
        }
    }
}
