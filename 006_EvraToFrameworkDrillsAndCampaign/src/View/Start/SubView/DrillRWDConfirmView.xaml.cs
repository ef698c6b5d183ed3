/*
 * Code-behind for a WPF user control with no logic beyond loading its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.DrillsAndCampaigns.View.Start.SubView
{
    /// <summary>
    /// Interaction logic for DrillRWDConfirmView.xaml
    /// </summary>
    public partial class DrillRWDConfirmView : UserControl
    {
        public DrillRWDConfirmView()
        {
            // Builds the element tree declared in the matching XAML.
            InitializeComponent();
        }
    }
}
