namespace EvraTo.Framework.OnboardCrewing.View.PersonalDetails
{
    /// <summary>
    /// Interaction logic for OnboardCrewDocumentsTabView.xaml
    /// </summary>
    public partial class OnboardCrewDocumentsTabView
    {
        public OnboardCrewDocumentsTabView()
        {
            // Loads the markup-defined documents tab; all content and bindings live in the XAML,
            // so nothing here runs beforehand.
            InitializeComponent();
        }
    }
}
