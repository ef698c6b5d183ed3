namespace EvraTo.Framework.Purchasing.View.Start.ProjectCodeAnalysis
{
    using System.Windows.Controls;

    /// <summary>
    /// This is the Interaction logic for the project code analysis.
    /// </summary>
    public partial class ProjectCodeAnalysisView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ProjectCodeAnalysisView"/> class.
        /// </summary>
        public ProjectCodeAnalysisView()
        {
            // Creates the ribbon, search parameters and tab control from the XAML; fields like
            // ProjectCodeTabControl stay null before this call returns.
            this.InitializeComponent();
        }
    }
}
