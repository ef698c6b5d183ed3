namespace EvraTo.Framework.OnboardCrewing.View.PersonalDetails
{
    /// <summary>
    /// Interaction logic for OnboardCrewBankingTabView.xaml
    /// </summary>
    public partial class OnboardCrewBankingTabView
    {
        public OnboardCrewBankingTabView()
        {
            // Loads the markup-defined banking tab; all content and bindings live in the XAML, so
            // nothing here runs beforehand.
            InitializeComponent();
        }
    }
}
