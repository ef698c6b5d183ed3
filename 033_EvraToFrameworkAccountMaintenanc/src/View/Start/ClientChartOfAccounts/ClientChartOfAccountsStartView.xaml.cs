namespace EvraTo.Framework.AccountMaintenance.View.Start.ClientChartOfAccounts
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for ClientChartOfAccountsStartView.xaml
    /// </summary>
    public partial class ClientChartOfAccountsStartView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ClientChartOfAccountsStartView" /> class.
        /// </summary>
        public ClientChartOfAccountsStartView()
        {
            // InitializeComponent loads the XAML and creates the named elements, such as
            // SideListControl and DetailsView, so nothing may touch them before this call.
            this.InitializeComponent();
        }
    }
}
