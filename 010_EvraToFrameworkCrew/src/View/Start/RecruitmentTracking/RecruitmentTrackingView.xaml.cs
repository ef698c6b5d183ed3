namespace EvraTo.Framework.Crew.View.Start.RecruitmentTracking
{
    /// <summary>
    /// Interaction logic for RecruitmentTrackingView.xaml
    /// </summary>
    public partial class RecruitmentTrackingView
    {
        /// <summary>
        /// Builds the recruitment tracking screen; element names in the markup are fixed when the
        /// component is initialised.
        /// </summary>
        public RecruitmentTrackingView()
        {
            this.InitializeComponent();
        }

    }
}
