namespace EvraTo.Framework.OnboardCrewing.View.PerformanceManagement
{
    using System.Windows.Controls;

    public partial class CrewAppraisalsListingNavigationView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="CrewAppraisalsListingNavigationView" /> class.
        /// </summary>
        public CrewAppraisalsListingNavigationView()
        {
            // Creates GridViewAppraisal and the toolbar buttons from the XAML; code that reaches
            // those elements must run only after this call.
            this.InitializeComponent();
        }
    }
}
