/*
 * WPF user control code-behind with no members beyond its markup-loading constructor.
 */
using System.Windows;
using System.Windows.Controls;


namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification
{
    public partial class OfficeDigitalVerificationWithoutReportDialogView : UserControl
    {
        public OfficeDigitalVerificationWithoutReportDialogView()
        {
            // Loads the paired XAML, which holds this control's layout.
            InitializeComponent();
        }
    }
}
