/*
 * WPF user control code-behind whose content comes entirely from its XAML, which the constructor
 * loads.
 */
namespace EvraTo.Framework.ProcurementMaintenance.View.Start.IHMMaintainer
{
    using System.Windows;
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for MapVesselToProviderView.xaml.
    /// </summary>
    public partial class MapVesselToProviderView : UserControl
    {
        public MapVesselToProviderView()
        {
            // Without this call the markup is never loaded and the control shows nothing.
            this.InitializeComponent();
        }
    }
}
