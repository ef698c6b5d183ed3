namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityChartOfAccounts
{
    #region Using Directives

    using System.Windows.Controls;

    #endregion

    /// <summary>
    /// Interaction logic for EntityChartOfAccountsStartView.xaml
    /// </summary>
    public partial class EntityChartOfAccountsStartView : UserControl
    {
        public EntityChartOfAccountsStartView()
        {
            // Keep this call even if other setup is added, because without it the control renders
            // empty.
            this.InitializeComponent();
        }
    }
}
