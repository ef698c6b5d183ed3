/*
 * Plain WPF user control code-behind; the view itself is declared in XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification
{
    /// <summary>
    /// Interaction logic for DigitalVerificationSetupDialogView.xaml
    /// </summary>
    public partial class DigitalVerificationSetupDialogView : UserControl
    {
        public DigitalVerificationSetupDialogView()
        {
            // Generated from the XAML at build time into the other half of this partial class.
            InitializeComponent();
        }
    }
}
