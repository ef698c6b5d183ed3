/*
 * Hosts a WPF user control built from XAML and changes the default filter operators of one Telerik
 * grid column.
 */
using Telerik.Windows.Controls.GridView;
using Telerik.Windows.Data;
using System.Windows;
using System.Windows.Controls;

namespace EvraTo.Framework.MarineMaintenance.View.Start.InspectionMaintainer
{
    /// <summary>
    /// Interaction logic for MultiSelectHierarchyView.xaml
    /// </summary>
    public partial class MultiSelectHierarchyView : UserControl
    {
        public MultiSelectHierarchyView()
        {
            this.InitializeComponent();
        }

        private void TreeListViewVesselType_FilterOperatorsLoading(object sender, FilterOperatorsLoadingEventArgs e)
        {
            // Only the column with this name is changed; all other columns keep the grid's default
            // operators.
            if (e.Column.Name == "GridViewDataColumnSystemAreaName")
            {
                // Both filter conditions start as Contains, so typed text matches anywhere in the
                // value.
                e.DefaultOperator1 = FilterOperator.Contains;
                e.DefaultOperator2 = FilterOperator.Contains;
            }
        }
    }
}
