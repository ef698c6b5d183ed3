/*
 * Plain WPF UserControl code-behind whose only job is loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.InspectionTypeMaintainer
{
    /// <summary>
    /// Interaction logic for NavigateMappedVesselTypeCountView.xaml
    /// </summary>
    public partial class NavigateMappedVesselTypeCountView : UserControl
    {
        public NavigateMappedVesselTypeCountView()
        {
            // Builds the control's element tree from the markup declared in XAML.
            InitializeComponent();
        }
    }
}
