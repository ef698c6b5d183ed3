/*
 * Code-behind for a WPF user control with no logic beyond loading its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.InspectionTypeMaintainer.AddEditInspectionType
{
    /// <summary>
    /// Interaction logic for InspectionTypeQuestionDetailsTabView.xaml
    /// </summary>
    public partial class InspectionTypeQuestionDetailsTabView : UserControl
    {
        public InspectionTypeQuestionDetailsTabView()
        {
            // Loads the paired XAML; named elements are null if accessed before this call.
            InitializeComponent();
        }
    }
}
