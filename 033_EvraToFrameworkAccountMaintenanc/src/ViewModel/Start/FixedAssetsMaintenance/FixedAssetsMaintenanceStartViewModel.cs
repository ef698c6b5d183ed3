/*
 * Hosts the asset maintenance start screen as a list and detail pair: a side list of accounting
 * companies and a FixedAssetsMaintenanceStartItemViewModel as the detail. Refresh forwards a
 * pending-activities parameter to the existing detail, so it can switch tabs, before running the
 * base refresh.
 */
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.EntityAccountingUserBased;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Model.Dashboards.FinanceDashboard;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.FixedAssetsMaintenance
{
    public class FixedAssetsMaintenanceStartViewModel : ListDetailViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        public FixedAssetsMaintenanceStartViewModel()
            : base("Asset Maintenance", "Asset Maintenance", new ResourceIcon("FixedAssetsGeometry"))
        {
            if (this.IsInDesignMode)
            {
            }
        }

        /// <summary>
        /// When Detail has not been created yet, the pending-activities parameter is not forwarded
        /// here.
        /// </summary>
        protected override void Refresh(object parameter)
        {
            if (parameter is PendingActivitiesOverviewDetails && this.Detail != null)
            {
                this.Detail.Refresh(parameter);
            }

            base.Refresh(parameter);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new EntityAccountingCompanyStartItemsViewModel(this.NavigationContext, "Asset Maintenance", "FixedAssetsGeometry");
        }

        /// <summary>
        /// Uses the one-argument constructor, so IsVessel stays false on this screen.
        /// </summary>
        protected override INavigationChild CreateDetail()
        {
            return new FixedAssetsMaintenanceStartItemViewModel(this.NavigationContext);
        }
    }
}
