using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.CopyToVessel.Components
{
    /// <summary>
    /// Interaction logic for CopyToVesselMapComponentWizardStepView.xaml
    /// </summary>
    public partial class CopyToVesselMapComponentWizardStepView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the CopyToVesselMapComponentWizardStepView class.
        /// </summary>
        public CopyToVesselMapComponentWizardStepView()
        {
            // InitializeComponent must run before the map, unmap and remove vessel buttons or the
            // vessel grid are touched, since their fields are null until then.
            this.InitializeComponent();
        }
    }
}
