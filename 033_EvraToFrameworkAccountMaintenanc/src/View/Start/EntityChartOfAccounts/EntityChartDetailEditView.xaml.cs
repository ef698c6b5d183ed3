namespace EvraTo.Framework.AccountMaintenance.View.Start.EntityChartOfAccounts
{
    #region Using Directives
    using System.Windows.Controls;

    #endregion

    /// <summary>
    /// Interaction logic for EntityChartDetailEditView.xaml
    /// </summary>
    public partial class EntityChartDetailEditView : UserControl
    {
        public EntityChartDetailEditView()
        {
            // This call must stay first in the constructor. Until it runs, fields for named XAML
            // elements are still null.
            this.InitializeComponent();
        }
    }
}
