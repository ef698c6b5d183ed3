/*
 * Code-behind for a XAML view that only loads its markup; it imports the Telerik controls
 * namespace.
 */
using Telerik.Windows.Controls;

namespace EvraTo.Framework.ProcurementMaintenance.View.Start.CatalogueMaintainer.Summary
{
    /// <summary>
    /// Interaction logic for SummaryTabView.xaml
    /// </summary>
    public partial class SummaryTabView
    {
        public SummaryTabView()
        {
            // Without this call the view would show no content.
            InitializeComponent();
        }
    }
}
