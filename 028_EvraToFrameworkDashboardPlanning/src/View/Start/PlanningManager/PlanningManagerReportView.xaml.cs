using System.Windows.Controls;
using Telerik.Windows.Controls;

namespace EvraTo.Framework.Dashboard.PlanningManager.View.Start.PlanningManager
{
    /// <summary>
    /// Interaction logic for PlanningManagerReportView.xaml
    /// </summary>
    public partial class PlanningManagerReportView
    {
        public PlanningManagerReportView()
        {
            InitializeComponent();
            (this.FindResource("ProxyElement") as System.Windows.FrameworkElement).DataContext = this;
        }

        /// <summary>
        /// Only the unplanned-seafarer grid wires this handler; the reliever grid exports without
        /// it.
        /// </summary>
        private void GridViewReportDetails_OnElementExporting(object sender, GridViewElementExportingEventArgs e)
        {
            // Exact type match: TextBlock subclasses and null values export unchanged; only a
            // plain TextBlock is replaced by its text.
            if (e.Value != null && e.Value.GetType() == typeof(TextBlock))
            {
                e.Value = (e.Value as TextBlock).Text;
            }
        }


    }
}
