/*
 * Code-behind for the role-rank mapping dialog view; its only logic is the constructor, which
 * loads the XAML layout through InitializeComponent.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.InspectionTypeMaintainer.AddEditInspectionType
{
    /// <summary>
    /// Interaction logic for InspectionTypeRoleRankMappingDialogView.xaml
    /// </summary>
    public partial class InspectionTypeRoleRankMappingDialogView : UserControl
    {
        public InspectionTypeRoleRankMappingDialogView()
        {
            InitializeComponent();
        }
    }
}
