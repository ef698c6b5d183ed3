/*
 * Like its sibling views, this WPF user control only loads its XAML markup and adds no state or
 * event handling here.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification
{
    /// <summary>
    /// Interaction logic for VesselDigitalVerificationWithoutReportDialogView.xaml
    /// </summary>
    public partial class VesselDigitalVerificationWithoutReportDialogView : UserControl
    {
        public VesselDigitalVerificationWithoutReportDialogView()
        {
            InitializeComponent();
        }
    }
}
