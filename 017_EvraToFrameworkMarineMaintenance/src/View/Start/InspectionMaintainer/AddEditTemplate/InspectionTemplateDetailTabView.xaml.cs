/*
 * Defines a WPF user control with no logic of its own; its content comes from the paired XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.InspectionMaintainer.AddEditTemplate
{
    /// <summary>
    /// Interaction logic for InspectionTemplateDetailTabView.xaml
    /// </summary>
    public partial class InspectionTemplateDetailTabView : UserControl
    {
        public InspectionTemplateDetailTabView()
        {
            // Builds the element tree from the XAML, so any code added here must follow this call.
            InitializeComponent();
        }
    }
}
