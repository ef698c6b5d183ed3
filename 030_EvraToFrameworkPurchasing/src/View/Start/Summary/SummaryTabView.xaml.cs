using System.Windows.Controls;

namespace EvraTo.Framework.Purchasing.View.Start.Summary
{
    /// <summary>
    /// The order's summary tab: the view of SummaryTabViewModel (its name pair), which shows the
    /// tab through SummaryView.
    /// </summary>
    public partial class SummaryTabView : UserControl
    {
        public SummaryTabView()
        {
            InitializeComponent();
        }
    }
}
