/*
 * WPF user control code-behind for a dialog view whose layout and content come from the paired
 * XAML markup.
 */
using System.Windows;
using ViewResources = EvraTo.Framework.Resource.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.Dashboard
{
    /// <summary>
    /// Interaction logic for NotApplicableForVerificationDialogView.xaml
    /// </summary>
    public partial class NotApplicableForVerificationDialogView : System.Windows.Controls.UserControl
    {
        public NotApplicableForVerificationDialogView()
        {
            // Must run in the constructor so the XAML elements exist before use.
            InitializeComponent();
        }
    }
}
