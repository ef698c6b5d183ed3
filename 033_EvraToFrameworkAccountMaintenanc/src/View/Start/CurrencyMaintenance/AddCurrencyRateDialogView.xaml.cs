/*
 * Code-behind for a XAML dialog with no logic of its own; the constructor just calls
 * InitializeComponent to build it from markup.
 */
namespace EvraTo.Framework.AccountMaintenance.View.Start.CurrencyMaintenance
{
    /// <summary>
    /// Interaction logic for AddCurrencyRateDialogView.xaml
    /// </summary>
    public partial class AddCurrencyRateDialogView
    {
        public AddCurrencyRateDialogView()
        {
            InitializeComponent();
        }
    }
}
