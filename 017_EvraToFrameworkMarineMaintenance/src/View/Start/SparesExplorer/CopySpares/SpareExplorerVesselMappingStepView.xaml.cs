using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.SparesExplorer.CopySpares
{
    /// <summary>
    /// Interaction logic for SpareExplorerVesselMappingStepView.xaml
    /// </summary>
    public partial class SpareExplorerVesselMappingStepView : UserControl
    {
        #region  --Constructor and Destructor--

        /// <summary>
        /// Instances the initialize component.
        /// </summary>
        public SpareExplorerVesselMappingStepView()
        {
            // Builds only a busy indicator around an empty content control; the vessel view shown
            // inside it is not declared here.
            InitializeComponent();
        }

        #endregion
    }
}
