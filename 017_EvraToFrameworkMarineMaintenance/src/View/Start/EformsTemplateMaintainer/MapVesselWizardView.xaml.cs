/*
 * Backs a WPF wizard control; the constructor only loads its XAML layout, and the imported common
 * namespace goes unused here.
 */
using EvraTo.Framework.Common;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.EformsTemplateMaintainer
{
    /// <summary>
    /// Interaction logic for MapVesselWizardView.xaml
    /// </summary>
    public partial class MapVesselWizardView : UserControl
    {
        public MapVesselWizardView()
        {
            // Builds the visual tree from XAML; named elements are null before this line runs.
            InitializeComponent();
        }
    }
}
