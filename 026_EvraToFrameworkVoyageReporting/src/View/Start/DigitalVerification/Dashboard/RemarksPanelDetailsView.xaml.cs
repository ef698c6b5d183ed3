/*
 * WPF user control code-behind whose constructor only loads the paired XAML that defines the
 * panel's content.
 */
using System.Windows;

namespace EvraTo.Framework.VoyageReporting.View.Start.DigitalVerification.Dashboard
{
    /// <summary>
    /// Interaction logic for RemarksPanelDetailsView.xaml
    /// </summary>
    public partial class RemarksPanelDetailsView : System.Windows.Controls.UserControl
    {
        public RemarksPanelDetailsView()
        {
            InitializeComponent();
        }
    }
}
