/*
 * WPF user control code-behind with no logic beyond loading its XAML.
 */
using System.Windows;
using System.Windows.Controls;


namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification
{
    public partial class PortFuelConsumptionVerificationOfficeDialogView : UserControl
    {
        public PortFuelConsumptionVerificationOfficeDialogView()
        {
            // The generated partial builds the elements declared in the paired XAML file.
            InitializeComponent();
        }
    }
}
