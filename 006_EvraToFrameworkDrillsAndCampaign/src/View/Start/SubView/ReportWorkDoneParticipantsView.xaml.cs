/*
 * Code-behind for a WPF user control; only the constructor is defined here.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.DrillsAndCampaigns.View.Start.SubView
{
    /// <summary>
    /// Interaction logic for ReportWorkDoneParticipantsView.xaml
    /// </summary>
    public partial class ReportWorkDoneParticipantsView : UserControl
    {
        public ReportWorkDoneParticipantsView()
        {
            // Must run in the constructor so the XAML content exists before display.
            InitializeComponent();
        }
    }
}
