using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.PPMBuilderDatabase.CreateDatabase
{
    /// <summary>
    /// Interaction logic for VesselSearchWizardStepView.xaml
    /// </summary>
    public partial class VesselSearchWizardStepView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="VesselSearchWizardStepView"/> class.
        /// </summary>
        public VesselSearchWizardStepView()
        {
            // Creates the search fields, vessel grid and detail panel; their fields stay null
            // until this runs.
            this.InitializeComponent();
        }
    }
}
