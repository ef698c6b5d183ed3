/*
 * Backs a WPF wizard-step control; constructing it only loads its XAML layout, so its content
 * comes from the markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EformsTemplateMaintainer
{
    /// <summary>
    /// Interaction logic for SelectedEformWizardStepView.xaml
    /// </summary>
    public partial class SelectedEformWizardStepView : UserControl
    {
        public SelectedEformWizardStepView()
        {
            // Builds the element tree from XAML; named children stay null until this call
            // completes.
            InitializeComponent();
        }
    }
}
