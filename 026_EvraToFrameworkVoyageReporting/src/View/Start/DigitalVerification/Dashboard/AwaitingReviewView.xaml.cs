/*
 * WPF user control code-behind that adds no behaviour beyond loading its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.Dashboard
{
    /// <summary>
    /// Interaction logic for AwaitingReviewView.xaml
    /// </summary>
    public partial class AwaitingReviewView : UserControl
    {
        public AwaitingReviewView()
        {
            // Creates the child controls declared in the XAML.
            InitializeComponent();
        }
    }
}
