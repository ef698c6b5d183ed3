using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.OverviewConsolidated
{
    /// <summary>
    /// Interaction logic for AvlPostingAndPaymentConsolidatedCollectionView.xaml: the consolidated overview's posting and payment invoices.
    /// </summary>
    public partial class AvlPostingAndPaymentConsolidatedCollectionView : UserControl
    {
        public AvlPostingAndPaymentConsolidatedCollectionView()
        {
            InitializeComponent();
        }
    }
}
