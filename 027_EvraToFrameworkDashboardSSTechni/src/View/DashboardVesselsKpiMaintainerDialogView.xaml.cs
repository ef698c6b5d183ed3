/*
 * Code-behind whose constructor only loads the XAML layout; ModuleInit registers this view with
 * DashboardVesselsKpiMaintainerDialogViewModel.
 */
using System.Windows.Controls;


namespace EvraTo.Framework.Dashboard.SSTechnicalManager.View
{
    /// <summary>
    /// Interaction logic for DashboardVesselsKpiMaintainerDialogView.xaml
    /// </summary>
    public partial class DashboardVesselsKpiMaintainerDialogView : UserControl
    {
        public DashboardVesselsKpiMaintainerDialogView()
        {
            InitializeComponent();
        }
    }
}
