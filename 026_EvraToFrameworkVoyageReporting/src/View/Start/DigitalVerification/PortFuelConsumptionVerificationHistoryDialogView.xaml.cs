/*
 * WPF code-behind that only loads its XAML when the control is constructed.
 */
using System.Windows;
using System.Windows.Controls;


namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification
{
    public partial class PortFuelConsumptionVerificationHistoryDialogView : UserControl
    {
        public PortFuelConsumptionVerificationHistoryDialogView()
        {
            // Builds the XAML-declared content before the control is used.
            InitializeComponent();
        }
    }
}
