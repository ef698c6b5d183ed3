namespace EvraTo.Framework.AccountMaintenance.View.Start.ClientChartOfAccounts
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for CopyClientChartOfAccountDialogView.xaml
    /// </summary>
    public partial class CopyClientChartOfAccountDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CopyClientChartOfAccountDialogView" /> class.
        /// </summary>
        public CopyClientChartOfAccountDialogView()
        {
            // Creates TextBoxCopyFrom, which is a TextBlock despite its name, and the Description
            // text box; both are null before this call.
            this.InitializeComponent();
        }
    }
}
