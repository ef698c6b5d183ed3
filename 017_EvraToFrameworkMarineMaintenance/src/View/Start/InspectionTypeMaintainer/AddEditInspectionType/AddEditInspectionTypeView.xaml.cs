/*
 * Code-behind for a WPF UserControl; its content and layout come from its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.InspectionTypeMaintainer.AddEditInspectionType
{
    /// <summary>
    /// Interaction logic for AddEditInspectionTypeView.xaml
    /// </summary>
    public partial class AddEditInspectionTypeView : UserControl
    {
        public AddEditInspectionTypeView()
        {
            // Loads the XAML markup; named elements are unset until this call returns.
            InitializeComponent();
        }
    }
}
