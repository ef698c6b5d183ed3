/*
 * Defines a WPF user control with no logic of its own; its content comes from the paired XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.InspectionMaintainer.AddEditTemplate
{
    /// <summary>
    /// Interaction logic for InspectionTemplateMappingTabView.xaml
    /// </summary>
    public partial class InspectionTemplateMappingTabView : UserControl
    {
        public InspectionTemplateMappingTabView()
        {
            // Loads the XAML-defined content; named elements stay null until this call has run.
            InitializeComponent();
        }
    }
}
