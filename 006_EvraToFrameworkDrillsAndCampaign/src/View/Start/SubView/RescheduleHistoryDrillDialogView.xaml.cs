/*
 * Code-behind for the reschedule history drill dialog; construction only loads its XAML layout.
 */
namespace EvraTo.Framework.DrillsAndCampaigns.View.Start.SubView
{
    /// <summary>
    /// Interaction logic for RescheduleHistoryDrillDialogView.xaml
    /// </summary>
    public partial class RescheduleHistoryDrillDialogView
    {
        public RescheduleHistoryDrillDialogView()
        {
            // Builds the dialog's markup elements; without it the dialog has no content.
            InitializeComponent();
        }
    }
}
