/*
 * Code-behind for a WPF user control; its behavior lives in its XAML, which the constructor loads.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.Dashboard
{
    /// <summary>
    /// Interaction logic for DigitalVerificationDashboardStartView.xaml
    /// </summary>
    public partial class DigitalVerificationDashboardStartView : UserControl
    {
        public DigitalVerificationDashboardStartView()
        {
            // Builds the element tree declared in XAML.
            InitializeComponent();
        }
    }
}
