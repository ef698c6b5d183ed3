/*
 * Runs vessel asset maintenance as a list-detail screen. The side list shows vessel accounting
 * companies, and the detail is a fixed assets maintenance item view model created with true.
 * Refresh passes pending-activity parameters to an existing detail first, then performs the base
 * refresh.
 */
using System.Windows.Controls;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.VesselAccountingCompanyList;
using EvraTo.Framework.Common.Module.ViewModelBase;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselFixedAssetsMaintenance
{
    public class VesselFixedAssetsMaintenanceStartViewModel : ListDetailViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        public VesselFixedAssetsMaintenanceStartViewModel()
            : base("Vessel Asset Maintenance", "Asset Maintenance", new ResourceIcon("FixedAssetsGeometry"))
        {
            if (IsInDesignMode)
            {
            }
        }

        protected override void Refresh(object parameter)
        {
            // A PendingActivitiesOverviewDetails parameter is forwarded only when a detail already
            // exists. Every parameter, this one included, still reaches the base refresh
            // afterwards.
            if (parameter is PendingActivitiesOverviewDetails && Detail != null)
            {
                Detail.Refresh(parameter);
            }
            
            base.Refresh(parameter);
        }

         protected override INavigationChildCollection CreateSideList()
         {
             // The title and icon key given here match those the constructor gives the screen
             // itself.
             return new VesselAccountingCompanyStartItemsViewModel(NavigationContext, "Vessel Asset Maintenance", "FixedAssetsGeometry", false);
         }

         protected override INavigationChild CreateDetail()
         {
             return new EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance.FixedAssetsMaintenanceStartItemViewModel(NavigationContext, true);
         }
    }
}
