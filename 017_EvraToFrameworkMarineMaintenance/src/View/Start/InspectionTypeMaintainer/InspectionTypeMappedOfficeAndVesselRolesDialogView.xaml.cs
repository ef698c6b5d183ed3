/*
 * Code-behind for this WPF UserControl; all of its visible content is declared in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.InspectionTypeMaintainer
{
    /// <summary>
    /// Interaction logic for InspectionTypeMappedOfficeAndVesselRolesDialogView.xaml
    /// </summary>
    public partial class InspectionTypeMappedOfficeAndVesselRolesDialogView : UserControl
    {
        public InspectionTypeMappedOfficeAndVesselRolesDialogView()
        {
            // Creates the XAML-declared elements; without this call the control renders empty.
            InitializeComponent();
        }
    }
}
