/*
 * Code-behind for the vessel status view that attaches the injected Prism region manager before
 * loading its XAML.
 */
using System.Windows;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.VesselStatus;
using Microsoft.Practices.Prism.Regions;

namespace EvraTo.Framework.Dashboard.Superintendent.View.VesselStatus
{
    /// <summary>
    ///     Interaction logic for VesselStatusView.xaml
    /// </summary>
    public partial class VesselStatusView
    {
        public VesselStatusView(IRegionManager regionManager)
        {
            // Must precede InitializeComponent so XAML-declared regions find this manager.
            RegionManager.SetRegionManager(this, regionManager);
            InitializeComponent();
        }
    }
}
