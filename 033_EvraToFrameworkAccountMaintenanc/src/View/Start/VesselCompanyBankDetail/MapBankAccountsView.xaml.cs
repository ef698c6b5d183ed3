namespace EvraTo.Framework.AccountMaintenance.View.Start.VesselCompanyBankDetail
{
    /// <summary>
    /// Interaction logic for MapBankAccountsView.xaml
    /// </summary>
    public partial class MapBankAccountsView
    {
        /// <summary>
        /// Loads the XAML markup; without this call the view shows nothing and its named elements
        /// stay null.
        /// </summary>
        public MapBankAccountsView()
        {
            InitializeComponent();
        }
    }
}
