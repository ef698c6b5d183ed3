using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start
{
    /// <summary>
    /// Interaction logic for StartItemsFilterView.xaml: the accounting companies side list's
    /// search (vessel accounting companies, entity account master, entity bank statement).
    /// </summary>
    public partial class StartItemsFilterView : UserControl
    {
        public StartItemsFilterView()
        {
            InitializeComponent();
        }
    }
}
