/*
 * Another report view as a WPF user control, with all visual content declared in its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Reports
{
    /// <summary>
    /// Interaction logic for VoyageVesselDelaysAndDeviationsReportView.xaml
    /// </summary>
    public partial class VoyageVesselDelaysAndDeviationsReportView : UserControl
    {
        #region Constructor

        public VoyageVesselDelaysAndDeviationsReportView()
        {
            // Creates the elements that the markup describes.
            this.InitializeComponent();
        }
        #endregion
    }
}
