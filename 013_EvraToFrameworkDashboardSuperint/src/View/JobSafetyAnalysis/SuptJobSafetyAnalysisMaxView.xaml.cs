using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.Superintendent.View.JobSafetyAnalysis
{
    /// <summary>
    /// Interaction logic for SuptJobSafetyAnalysisMaxView.xaml
    /// </summary>
    public partial class SuptJobSafetyAnalysisMaxView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SuptJobSafetyAnalysisMaxView"/> class.
        /// </summary>
        public SuptJobSafetyAnalysisMaxView()
        {
            // Loads the chart, legend and job grid from the markup; the bindings resolve against
            // the DataContext.
            InitializeComponent();
        }
    }
}
