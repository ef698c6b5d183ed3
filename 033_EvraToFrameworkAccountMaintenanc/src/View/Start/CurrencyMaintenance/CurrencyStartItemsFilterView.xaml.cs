using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.CurrencyMaintenance
{
    /// <summary>
    /// Interaction logic for CurrencyStartItemsFilterView.xaml: the currency side list's search.
    /// </summary>
    public partial class CurrencyStartItemsFilterView : UserControl
    {
        public CurrencyStartItemsFilterView()
        {
            InitializeComponent();
        }
    }
}
