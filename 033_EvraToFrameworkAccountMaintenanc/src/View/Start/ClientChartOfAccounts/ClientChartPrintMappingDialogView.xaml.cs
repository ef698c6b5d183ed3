namespace EvraTo.Framework.AccountMaintenance.View.Start.ClientChartOfAccounts
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for ClientChartPrintMappingDialogView.xaml
    /// </summary>
    public partial class ClientChartPrintMappingDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ClientChartPrintMappingDialogView" /> class.
        /// </summary>
        public ClientChartPrintMappingDialogView()
        {
            // Must run before any code reads the named checkboxes or buttons; until it runs, those
            // fields stay null.
            this.InitializeComponent();
        }
    }
}
