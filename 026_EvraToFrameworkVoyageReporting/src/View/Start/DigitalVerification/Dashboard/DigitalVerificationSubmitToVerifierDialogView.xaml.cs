/*
 * Code-behind for a WPF user control whose content comes entirely from the paired XAML markup.
 */
namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.Dashboard
{
    using System.Windows.Controls;

    /// <summary>
    /// Interaction logic for DigitalVerificationSubmitToVerifierDialogView.xaml
    /// </summary>
    public partial class DigitalVerificationSubmitToVerifierDialogView : UserControl
    {
        public DigitalVerificationSubmitToVerifierDialogView()
        {
            // The WPF build generates InitializeComponent from the XAML file, and calling it turns
            // that markup into this control's elements.
            InitializeComponent();
        }
    }
}
