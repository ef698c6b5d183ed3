/*
 * Code-behind for a WPF user control with no logic of its own; its layout lives in the paired
 * XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification
{
    /// <summary>
    /// Interaction logic for AwaitingVesselVerificationDialogView.xaml
    /// </summary>
    public partial class AwaitingVesselVerificationDialogView : UserControl
    {
        public AwaitingVesselVerificationDialogView()
        {            
            // Builds the control tree declared in the XAML markup.
            InitializeComponent();           
        }        
    }
}
