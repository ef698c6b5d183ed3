/*
 * Builds a list-detail screen for vessel account controllers, pairing a side list of accounting
 * companies with a detail item fixed to vessels. Both children are handed this view model's
 * NavigationContext.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Navigation;
using EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselAccountController;
using EvraTo.Framework.Common.Module.ViewModel.Data;
using EvraTo.Framework.Common.Module.ViewModel.VesselAccountingCompanyList;
using EvraTo.Framework.Common.Module.Patterns.ListDetailView;
using EvraTo.Framework.Common.Module.Patterns;
using EvraTo.Framework.Common.Model.Icons;
using EvraTo.DataServices.Shared.Enumerations.Accounts;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.VesselAccountController
{
    public class VesselAccountControllerStartViewModel : ListDetailViewModel<AccountingCompanyPreviewWrapperViewModel>
    {
        /// <summary>
        /// The caption and the ControllerGeometry icon key are repeated as literals in
        /// CreateSideList, so changing one place alone leaves the list with a different label or
        /// icon.
        /// </summary>
        public VesselAccountControllerStartViewModel() : base("Vessel Account Controller", "Vessel Account Controller", new ResourceIcon("ControllerGeometry"))
        {

        }

        protected override INavigationChild CreateDetail()
        {
            // The detail is always created for the Vessel entity type.
            return new VesselAccountControllerStartItemViewModel(this.NavigationContext, VesselEntityType.Vessel);
        }

        protected override INavigationChildCollection CreateSideList()
        {
            return new VesselAccountingCompanyStartItemsViewModel(this.NavigationContext, "Vessel Account Controller", "ControllerGeometry", false);
        }
    }
}
