/*
 * Backs a WPF wizard-step control; the constructor only loads its XAML layout, and the common
 * namespace import goes unused.
 */
using EvraTo.Framework.Common;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EformsTemplateMaintainer
{
    /// <summary>
    /// Interaction logic for VesselMappingWizardStepView.xaml
    /// </summary>
    public partial class VesselMappingWizardStepView : UserControl
    {
        public VesselMappingWizardStepView()
        {
            // Loads the XAML markup into this control; named elements become reachable only
            // afterwards.
            InitializeComponent();
        }
    }
}
