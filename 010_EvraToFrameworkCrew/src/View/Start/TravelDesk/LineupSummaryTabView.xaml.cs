/*
 * WPF user control whose content is defined wholly in its XAML markup.
 */
using System.Windows.Controls;

namespace EvraTo.Framework.Crew.View.Start.TravelDesk
{
    /// <summary>
    /// Interaction logic for LineupSummaryTabView
    /// </summary>
    public partial class LineupSummaryTabView : UserControl
    {
        public LineupSummaryTabView()
        {
            // Builds the element tree described by the markup.
            InitializeComponent();
        }
    }
}
