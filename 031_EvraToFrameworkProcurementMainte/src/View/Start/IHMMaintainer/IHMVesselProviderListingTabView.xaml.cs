/*
 * Code-behind for a WPF user control; creating it only builds its XAML-declared layout.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.IHMMaintainer
{
    /// <summary>
    /// Interaction logic for IHMVesselProviderListingTabView.xaml
    /// </summary>
    public partial class IHMVesselProviderListingTabView : UserControl
    {
        public IHMVesselProviderListingTabView()
        {
            // Connects named fields to the elements the XAML declares, so those fields stay null
            // until it returns.
            this.InitializeComponent();
        }
    }
}
