/*
 * Hosts a WPF user control defined wholly in XAML; the constructor only loads that markup, so no
 * state is kept here.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.InspectionTypeMaintainer.AddEditInspectionType
{
    /// <summary>
    /// Interaction logic for InspectionVesselTypeRestrictionsTabView.xaml
    /// </summary>
    public partial class InspectionVesselTypeRestrictionsTabView : UserControl
    {
        public InspectionVesselTypeRestrictionsTabView()
        {
            this.InitializeComponent();
        }
    }
}
