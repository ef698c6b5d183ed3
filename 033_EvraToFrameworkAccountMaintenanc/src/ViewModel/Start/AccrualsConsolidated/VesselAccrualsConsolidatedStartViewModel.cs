/*
 * Sets up the Accruals Consolidated screen as a list-detail view. The side list is a consolidated
 * items view model built on the shared navigation context, with the same title and icon key. The
 * detail pane is a VesselAccrualsConsolidatedStartItemViewModel on the same context.
 */
using GalaSoft.MvvmLight.Command;
using EvraTo.Contracts;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.Framework.Common.Module;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.VesAccComConsolidatedList;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.AccrualsConsolidated
{
    public class VesselAccrualsConsolidatedStartViewModel : ListDetailViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        /// <summary>
        /// The same text is used for both title arguments, and the POAccrualGeometry icon key is
        /// reused by the side list.
        /// </summary>
        public VesselAccrualsConsolidatedStartViewModel()
            : base("Accruals Consolidated", "Accruals Consolidated", new ResourceIcon("POAccrualGeometry"))
        {
        }

        protected override INavigationChild CreateDetail()
        {
            return new VesselAccrualsConsolidatedStartItemViewModel(base.NavigationContext);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            // The side list is built with the same title and icon key as the screen, with false as
            // its last argument.
            return new VesAccComConsolidatedStartItemsViewModel(base.NavigationContext,
                "Accruals Consolidated", "POAccrualGeometry", false);
        }
    }
}
