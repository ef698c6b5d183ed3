/*
 * Code-behind for a WPF user control that only loads its XAML markup when constructed.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.InspectionTypeMaintainer.AddEditInspectionType
{
    /// <summary>
    /// Interaction logic for InspectionTypeLogTabView.xaml
    /// </summary>
    public partial class InspectionTypeLogTabView : UserControl
    {
        public InspectionTypeLogTabView()
        {
            // Builds the markup's element tree; until it runs, the control has no content.
            InitializeComponent();
        }
    }
}
