using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.InspectionTypeMaintainer.AddEditInspectionType
{
    /// <summary>
    /// Interaction logic for InspectionVesselTypeMappingTabView.xaml
    /// </summary>
    public partial class InspectionVesselTypeMappingTabView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="InspectionVesselTypeMappingTabView"/> class.
        /// </summary>
        public InspectionVesselTypeMappingTabView()
        {
            // Loads the XAML layout with the available and selected vessel type trees and their
            // collapse and expand toggles.
            InitializeComponent();
        }
    }
}
