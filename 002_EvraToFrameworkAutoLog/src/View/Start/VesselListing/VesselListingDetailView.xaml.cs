/*
 * Code-behind for a WPF user control in the vessel listing area; the constructor only calls
 * InitializeComponent, which loads the control's XAML layout.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;
using EvraTo.Framework.AutoLog.ViewModels.Start;
using EvraTo.Framework.AutoLog.ViewModels.Start.VesselListing;

namespace EvraTo.Framework.AutoLog.View.Start.VesselListing
{
    /// <summary>
    /// Interaction logic for VesselListingDetailView.xaml
    /// </summary>
    public partial class VesselListingDetailView : UserControl
    {
        public VesselListingDetailView()
        {
            InitializeComponent();
        }
    }
}
