namespace EvraTo.Framework.AccountMaintenance.View.Start.ClientChartOfAccounts
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for ClientChartUsedByTabView.xaml
    /// </summary>
    public partial class ClientChartUsedByTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ClientChartUsedByTabView" /> class.
        /// </summary>
        public ClientChartUsedByTabView()
        {
            // Builds the busy indicator and the usage grid with its five columns; the named fields
            // are null before this call.
            this.InitializeComponent();
        }
    }
}
