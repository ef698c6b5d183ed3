/*
 * WPF user control code-behind whose constructor only loads the paired XAML markup.
 */
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.Dashboard
{
    /// <summary>
    /// Interaction logic for DigitalVerificationActivitiesForClarificationView.xaml
    /// </summary>
    public partial class DigitalVerificationActivitiesForClarificationView : UserControl
    {
        public DigitalVerificationActivitiesForClarificationView()
        {
            // Named elements from the markup stay null until this call returns.
            InitializeComponent();
        }
    }
}
