/*
 * Defines a WPF user control with no logic of its own; its content comes from the paired XAML
 * markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.InspectionMaintainer.AddEditTemplate
{
    /// <summary>
    /// Interaction logic for InspectionTemplateSectionTabView.xaml
    /// </summary>
    public partial class InspectionTemplateSectionTabView : UserControl
    {
        public InspectionTemplateSectionTabView()
        {
            // Creates the XAML-declared children; removing this call leaves the control empty when
            // shown.
            InitializeComponent();
        }
    }
}
