/*
 * Adds nothing beyond loading its XAML when the view is constructed.
 */
namespace EvraTo.Framework.MarineMaintenance.View.Start.ManagementOfChangeLibrary.AddMOCLDailog
{
    /// <summary>
    /// Interaction logic for MOCLRiskAssessmentTabView.xaml
    /// </summary>
    public partial class MOCLRiskAssessmentTabView
    {
        public MOCLRiskAssessmentTabView()
        {
            // Named XAML elements are assigned here, so use them only after this call.
            InitializeComponent();
        }
    }
}
