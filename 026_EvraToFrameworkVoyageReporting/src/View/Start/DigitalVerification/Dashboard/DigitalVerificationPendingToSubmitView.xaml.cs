/*
 * Code-behind for a WPF user control whose only code loads its XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.Dashboard
{
    /// <summary>
    /// Interaction logic for DigitalVerificationPendingToSubmitView.xaml
    /// </summary>
    public partial class DigitalVerificationPendingToSubmitView : UserControl
    {
        public DigitalVerificationPendingToSubmitView()
        {
            // Any code added to this constructor must follow this call, which creates the
            // controls.
            InitializeComponent();
        }
    }
}
