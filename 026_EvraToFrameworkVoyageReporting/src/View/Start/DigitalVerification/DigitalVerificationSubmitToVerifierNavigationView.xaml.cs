/*
 * Code-behind for a WPF user control, holding nothing beyond the standard XAML initialization.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification
{
    /// <summary>
    /// Interaction logic for DigitalVerificationSubmitToVerifierNavigationView.xaml
    /// </summary>
    public partial class DigitalVerificationSubmitToVerifierNavigationView : UserControl
    {
        public DigitalVerificationSubmitToVerifierNavigationView()
        {
            // Joins this partial class to the markup so the control renders its declared content.
            InitializeComponent();
        }
    }
}
