/*
 * Code-behind for the procurement and budget view; it attaches the injected Prism region manager
 * to the view before loading its XAML.
 */
using System.Windows;
using EvraTo.Framework.Dashboard.Superintendent.ViewModel.Procurement;
using Microsoft.Practices.Prism.Regions;

namespace EvraTo.Framework.Dashboard.Superintendent.View.Procurement
{
    /// <summary>
    ///     Interaction logic for ProcurementAndBudgetView.xaml
    /// </summary>
    public partial class ProcurementAndBudgetView
    {
        public ProcurementAndBudgetView(IRegionManager regionManager)
        {
            // Set first so the manager is in place when the XAML's regions are created.
            RegionManager.SetRegionManager(this, regionManager);
            InitializeComponent();
        }
    }
}
