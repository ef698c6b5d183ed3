/*
 * WPF code-behind whose only job is loading the control's markup at construction.
 */
using System.Windows;
using System.Windows.Controls;


namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification
{
    public partial class OfficeDigitalVerificationWithReportDialogView : UserControl
    {
        public OfficeDigitalVerificationWithReportDialogView()
        {
            // The generated partial builds the XAML-declared elements and connects any named
            // fields.
            InitializeComponent();
        }
    }
}
