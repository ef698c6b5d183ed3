namespace EvraTo.Framework.AccountMaintenance.View.Start.ClientChartOfAccounts
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for AddEditClientChartOfAccountDialogView.xaml
    /// </summary>
    public partial class AddEditClientChartOfAccountDialogView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="AddEditClientChartOfAccountDialogView" /> class.
        /// </summary>
        public AddEditClientChartOfAccountDialogView()
        {
            // Creates TextBoxDescription, CheckBoxActive and the Save and Cancel buttons, so any
            // access to them must come after this call.
            this.InitializeComponent();
        }
    }
}
