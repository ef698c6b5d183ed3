namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityClientChartOfAccounts
{
    #region Using Directives

    using System.Windows.Controls;

    #endregion

    /// <summary>
    /// Interaction logic for EntityClientChartOfAccountsStartView.xaml
    /// </summary>
    public partial class EntityClientChartOfAccountsStartView : UserControl
    {
        /// <summary>
        /// The constructor holds no logic of its own, so all layout and bindings for this screen
        /// come from the XAML.
        /// </summary>
        public EntityClientChartOfAccountsStartView()
        {
            this.InitializeComponent();
        }
    }
}
