/*
 * Code-behind for the drill history dialogue view; its constructor only loads the XAML layout.
 */
namespace EvraTo.Framework.DrillsAndCampaigns.View.Start.SubView.DrillHistory
{
    /// <summary>
    /// Interaction logic for DrillHistoryDialogueView.xaml
    /// </summary>
    public partial class DrillHistoryDialogueView
    {
        public DrillHistoryDialogueView()
        {
            // Without this call the markup is never loaded and the view shows nothing.
            InitializeComponent();
        }
    }
}
