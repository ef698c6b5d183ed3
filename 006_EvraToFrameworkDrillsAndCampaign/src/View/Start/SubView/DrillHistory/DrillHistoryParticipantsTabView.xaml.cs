/*
 * Code-behind whose constructor only builds the control's XAML-defined content through
 * InitializeComponent; it adds no behaviour of its own.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.DrillsAndCampaigns.View.Start.SubView.DrillHistory
{
    /// <summary>
    /// Interaction logic for DrillHistoryParticipantsTabView.xaml
    /// </summary>
    public partial class DrillHistoryParticipantsTabView : UserControl
    {
        public DrillHistoryParticipantsTabView()
        {
            InitializeComponent();
        }
    }
}
