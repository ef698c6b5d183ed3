/*
 * Code-behind for a WPF user control that adds no logic beyond building its interface from XAML.
 */
using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.Dashboard
{
    /// <summary>
    /// Interaction logic for DigitalVerificationSubmissionFailedView.xaml
    /// </summary>
    public partial class DigitalVerificationSubmissionFailedView : UserControl
    {
        public DigitalVerificationSubmissionFailedView()
        {
            // Keep this first in the constructor so that elements defined in the XAML exist before
            // any added code touches them.
            this.InitializeComponent();
        }
    }
}
