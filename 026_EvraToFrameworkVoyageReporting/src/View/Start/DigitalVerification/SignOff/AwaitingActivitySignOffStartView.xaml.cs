/*
 * WPF user control code-behind with no behaviour of its own; its content comes entirely from the
 * matching XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.SignOff
{
    /// <summary>
    /// Interaction logic for AwaitingActivitySignOffStartView.xaml
    /// </summary>
    public partial class AwaitingActivitySignOffStartView : UserControl
    {
        public AwaitingActivitySignOffStartView()
        {
            // Builds the elements declared in the XAML.
            InitializeComponent();
        }
    }
}
