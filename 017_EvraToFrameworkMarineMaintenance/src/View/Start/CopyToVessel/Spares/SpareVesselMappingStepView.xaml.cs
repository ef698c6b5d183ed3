using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.CopyToVessel.Spares
{
    /// <summary>
    /// Represents the interaction logic for step view defined in SpareVesselMappingStepView.xaml.
    /// </summary>
    public partial class SpareVesselMappingStepView : UserControl
    {
        /// <summary>
        /// Creates the step view for mapping spares to the selected vessels.
        /// </summary>
        public SpareVesselMappingStepView()
        {
            // Toolbar buttons and GridViewComponentMaintainer stay null until this call loads the
            // XAML.
            InitializeComponent();
        }
    }
}
