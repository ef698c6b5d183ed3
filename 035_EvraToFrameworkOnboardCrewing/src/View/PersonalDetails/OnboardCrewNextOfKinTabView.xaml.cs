namespace EvraTo.Framework.OnboardCrewing.View.PersonalDetails
{
    /// <summary>
    /// Interaction logic for OnboardCrewNextOfKinTabView.xaml
    /// </summary>
    public partial class OnboardCrewNextOfKinTabView
    {
        public OnboardCrewNextOfKinTabView()
        {
            // Loads the markup-defined next-of-kin tab; all content and bindings live in the XAML,
            // so nothing here runs beforehand.
            InitializeComponent();
        }
    }
}
