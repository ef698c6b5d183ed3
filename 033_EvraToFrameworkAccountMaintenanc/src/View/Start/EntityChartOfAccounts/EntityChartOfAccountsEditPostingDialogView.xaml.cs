namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityChartOfAccounts
{
    #region Using Directives

    using System.Windows.Controls;

    #endregion

    /// <summary>
    /// Interaction logic for EntityChartOfAccountsEditPostingDialogView.xaml
    /// </summary>
    public partial class EntityChartOfAccountsEditPostingDialogView : UserControl
    {
        public EntityChartOfAccountsEditPostingDialogView()
        {
            // Runs the XAML load for the edit dialog. Controls declared in the markup are
            // unavailable before this line.
            this.InitializeComponent();
        }
    }
}
