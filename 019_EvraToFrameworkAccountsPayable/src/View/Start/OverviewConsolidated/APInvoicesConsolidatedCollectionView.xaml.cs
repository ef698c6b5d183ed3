using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.OverviewConsolidated
{
    /// <summary>
    /// Interaction logic for APInvoicesConsolidatedCollectionView.xaml: the consolidated overview's invoices awaiting cost approval.
    /// </summary>
    public partial class APInvoicesConsolidatedCollectionView : UserControl
    {
        public APInvoicesConsolidatedCollectionView()
        {
            InitializeComponent();
        }
    }
}
