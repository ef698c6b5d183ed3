namespace EvraTo.Framework.OnboardCrewing.View.PersonalDetails
{
    /// <summary>
    /// Interaction logic for OnboardCrewAppraisalTabView.xaml
    /// </summary>
    public partial class OnboardCrewAppraisalTabView
    {
        public OnboardCrewAppraisalTabView()
        {
            // Loads the markup-defined appraisal tab; all content and bindings live in the XAML,
            // so nothing here runs beforehand.
            InitializeComponent();
        }
    }
}
