/*
 * Code-behind for a WPF user control whose content comes entirely from its XAML.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.DrillsAndCampaigns.View.Start.SubView
{
    /// <summary>
    /// Interaction logic for DrillReportWorkDoneNavigationView.xaml
    /// </summary>
    public partial class DrillReportWorkDoneNavigationView : UserControl
    {
        public DrillReportWorkDoneNavigationView()
        {
            // Loads the XAML markup; without this call the control renders empty.
            InitializeComponent();
        }
    }
}
