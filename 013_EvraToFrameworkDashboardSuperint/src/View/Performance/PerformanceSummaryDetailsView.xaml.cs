using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Performance
{
    /// <summary>
    /// Interaction logic for PerformanceSummaryDetailsView.xaml
    /// </summary>
    public partial class PerformanceSummaryDetailsView : UserControl
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PerformanceSummaryDetailsView" /> class.
        /// </summary>
        public PerformanceSummaryDetailsView()
        {
            // InitializeComponent builds the header text blocks and performanceGrid; nothing in
            // this view can touch them before it runs.
            InitializeComponent();
        }

       
    }
}
