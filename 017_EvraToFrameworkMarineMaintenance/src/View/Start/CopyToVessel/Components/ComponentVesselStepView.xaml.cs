using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.CopyToVessel.Components
{
    /// <summary>
    /// Interaction logic for ComponentVesselStepView.xaml
    /// </summary>
    public partial class ComponentVesselStepView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the ComponentVesselStepView class.
        /// </summary>
        public ComponentVesselStepView()
        {
            // InitializeComponent builds the layout; CommonVesselView stays empty until content is
            // set on it from elsewhere.
            this.InitializeComponent();
        }
    }
}
