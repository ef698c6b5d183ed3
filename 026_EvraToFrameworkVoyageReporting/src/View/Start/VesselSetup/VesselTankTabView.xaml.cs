/*
 * Code-behind for a WPF user control; the constructor just instantiates its XAML-declared content.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.VesselSetup
{
    /// <summary>
    /// Interaction logic for VesselTankTabView.xaml
    /// </summary>
    public partial class VesselTankTabView : UserControl
    {
        #region Constructor
        public VesselTankTabView()
        {
            // Without this call the control shows no content.
            InitializeComponent();
        }
        #endregion Constructor
    }
}
