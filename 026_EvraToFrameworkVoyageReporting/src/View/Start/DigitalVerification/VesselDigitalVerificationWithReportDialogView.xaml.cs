/*
 * Code-behind for a WPF user control; the generated InitializeComponent call is its only work, so
 * layout changes belong in the XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification
{
    /// <summary>
    /// Interaction logic for VesselDigitalVerificationWithReportDialogView.xaml
    /// </summary>
    public partial class VesselDigitalVerificationWithReportDialogView : UserControl
    {
        public VesselDigitalVerificationWithReportDialogView()
        {
            InitializeComponent();
        }
    }
}
