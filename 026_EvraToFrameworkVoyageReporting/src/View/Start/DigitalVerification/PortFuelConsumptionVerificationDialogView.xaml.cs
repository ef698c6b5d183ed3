/*
 * WPF code-behind for a user control that adds no behaviour in code.
 */
using System.Windows;
using System.Windows.Controls;


namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification
{
    public partial class PortFuelConsumptionVerificationDialogView : UserControl
    {
        public PortFuelConsumptionVerificationDialogView()
        {
            // Creates the elements described in the paired XAML markup.
            InitializeComponent();
        }
    }
}
