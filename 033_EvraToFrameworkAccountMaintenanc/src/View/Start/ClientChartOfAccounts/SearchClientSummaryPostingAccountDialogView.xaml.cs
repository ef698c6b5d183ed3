namespace EvraTo.Framework.AccountMaintenance.View.Start.ClientChartOfAccounts
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for SearchClientSummaryPostingAccountDialogView.xaml
    /// </summary>
    public partial class SearchClientSummaryPostingAccountDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SearchClientSummaryPostingAccountDialogView" /> class.
        /// </summary>
        public SearchClientSummaryPostingAccountDialogView()
        {
            // Creates the summary posting account lookup and its two columns; the named fields are
            // null until this call returns.
            this.InitializeComponent();
        }
    }
}
