using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.InspectionTypeMaintainer.AddEditInspectionType
{
    /// <summary>
    /// Interaction logic for InspectionTypeRoleRankMappingTabView.xaml
    /// </summary>
    public partial class InspectionTypeRoleRankMappingTabView : UserControl
    {
        /// <summary>
        /// The inspection type role rank mapping tab view
        /// </summary>
        public InspectionTypeRoleRankMappingTabView()
        {
            // Loads the XAML layout holding the office role and crew rank grids with their link
            // and unlink buttons.
            InitializeComponent();
        }
    }
}
