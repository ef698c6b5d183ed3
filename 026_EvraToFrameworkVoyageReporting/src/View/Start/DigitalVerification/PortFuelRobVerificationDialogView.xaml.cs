/*
 * Code-behind for a WPF user control defined wholly in its paired XAML.
 */
using System.Windows.Controls;
using Microsoft.Practices.Unity;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification
{
    /// <summary>
    /// Interaction logic for PortFuelRobVerificationDialogView.xaml
    /// </summary>
    public partial class PortFuelRobVerificationDialogView : UserControl
    {
        public PortFuelRobVerificationDialogView()
        {
            // Without this call the control renders empty and its named elements stay null.
            InitializeComponent();
        }
    }
}
