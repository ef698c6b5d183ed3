using System.Windows.Controls;

namespace EvraTo.Framework.AccountsPayable.View.Start.OverviewConsolidated
{
    /// <summary>
    /// Interaction logic for FinaliseAndConfirmConsolidatedCollectionView.xaml: the consolidated overview's invoices awaiting confirmation and finalisation.
    /// </summary>
    public partial class FinaliseAndConfirmConsolidatedCollectionView : UserControl
    {
        public FinaliseAndConfirmConsolidatedCollectionView()
        {
            InitializeComponent();
        }
    }
}
