using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.CopyToVessel.Components
{
    /// <summary>
    /// Interaction logic for ComponentVesselMappingStepView.xaml
    /// </summary>
    public partial class ComponentVesselMappingStepView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ComponentVesselMappingStepView"/> class.
        /// </summary>
        public ComponentVesselMappingStepView()
        {
            // InitializeComponent loads the XAML and sets the named fields, such as the grid and
            // date picker; no named element can be used before this call returns.
            this.InitializeComponent();
        }
    }
}
