namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityChartOfAccounts
{
    #region Using Directives

    using System.Windows.Controls;

    #endregion

    /// <summary>
    /// Interaction logic for EntityChartOfAccountsAddPostingDialogView.xaml
    /// </summary>
    public partial class EntityChartOfAccountsAddPostingDialogView : UserControl
    {
        /// <summary>
        /// A public parameterless constructor lets XAML and other callers create this dialog view
        /// without arguments.
        /// </summary>
        public EntityChartOfAccountsAddPostingDialogView()
        {
            this.InitializeComponent();
        }
    }
}
