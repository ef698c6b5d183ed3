/*
 * Code-behind that only loads the control's XAML content in its constructor, with no further
 * logic.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.DrillsAndCampaigns.View.Start.SubView.DrillHistory
{
    public partial class DrillHistorySummaryTabView : UserControl
    {
        public DrillHistorySummaryTabView()
        {
            InitializeComponent();
        }
    }
}
