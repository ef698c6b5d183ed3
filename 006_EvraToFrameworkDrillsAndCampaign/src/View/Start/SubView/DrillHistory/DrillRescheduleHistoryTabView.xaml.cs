/*
 * Code-behind whose constructor only builds the control's XAML-defined content through
 * InitializeComponent; it adds no behaviour of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.DrillsAndCampaigns.View.Start.SubView.DrillHistory
{
    /// <summary>
    /// Interaction logic for DrillRescheduleHistoryTabView.xaml
    /// </summary>
    public partial class DrillRescheduleHistoryTabView : UserControl
    {
        public DrillRescheduleHistoryTabView()
        {
            InitializeComponent();
        }
    }
}
