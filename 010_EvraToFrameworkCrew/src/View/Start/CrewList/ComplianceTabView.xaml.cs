namespace EvraTo.Framework.Crew.View.Start.CrewList
{
    /// <summary>
    /// Interaction logic for ComplianceTabView.xaml
    /// </summary>
    public partial class ComplianceTabView
    {
        /// <summary>
        /// Named controls from the markup stay null until InitializeComponent has run.
        /// </summary>
        public ComplianceTabView()
        {
            InitializeComponent();
        }
    }
}
