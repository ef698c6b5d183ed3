namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for ComplianceSetupTabView.xaml
    /// </summary>
    public partial class ComplianceSetupTabView
    {
        /// <summary>
        /// InitializeComponent must run before any named element is used, because it creates and
        /// assigns every control declared in the markup.
        /// </summary>
        public ComplianceSetupTabView()
        {
            InitializeComponent();
        }
    }
}
