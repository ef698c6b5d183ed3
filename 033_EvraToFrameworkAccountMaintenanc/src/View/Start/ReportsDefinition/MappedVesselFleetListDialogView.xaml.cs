using System.Windows.Controls;

namespace EvraTo.Framework.AccountMaintenance.View.Start.ReportsDefinition
{
    /// <summary>
    /// Mapped vessel fleet
    /// </summary>
    public partial class MappedVesselFleetListDialogView : UserControl
    {
        /// <summary>
        /// Constructor mapped vessel fleet user control
        /// </summary>
        public MappedVesselFleetListDialogView()
        {
            // Creates the fleet and vessel grids from the XAML; nothing here fills them with data.
            InitializeComponent();
        }
    }
}
