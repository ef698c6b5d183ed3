using System.Windows;
using System.Windows.Controls;
using System.Windows.Media;
using EvraTo.Framework.Dashboard.PlanningManager.ViewModel.Start.PlanningManager;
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

        /// <summary>
        /// The reliever list fills its menu as it opens: opened on a row's Plan Status cell it
        /// offers that row's status steps, anywhere else the crew actions.
        /// </summary>
        private void GridViewPlanningManagerRelieverReport_OnContextMenuOpening(object sender, ContextMenuEventArgs e)
        {
            var target = GridViewPlanningManagerRelieverReport.ItemsSource as IContextMenuTargetCollection;
            if (target == null)
            {
                return;
            }

            CrewContextMenuType? columnType = null;
            // The cell is the row presenter's child at the index of its column.
            for (var element = e.OriginalSource as DependencyObject; element is Visual; element = VisualTreeHelper.GetParent(element))
            {
                if (VisualTreeHelper.GetParent(element) is GridViewRowPresenter row)
                {
                    for (int index = 0; index < VisualTreeHelper.GetChildrenCount(row) && index < row.Columns.Count; index++)
                    {
                        if (VisualTreeHelper.GetChild(row, index) == element && ReferenceEquals(row.Columns[index].Header, GridViewDataColumnReliverPlanningStatus.Header))
                        {
                            columnType = CrewContextMenuType.PlanningStatus;
                        }
                    }

                    break;
                }
            }

            target.CurrentSate = columnType;
            target.OnContextMenuOpen(columnType);
        }


    }
}
