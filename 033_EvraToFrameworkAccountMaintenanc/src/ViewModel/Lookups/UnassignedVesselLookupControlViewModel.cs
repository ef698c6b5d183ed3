/*
 * Lookup for vessels not yet assigned, searched by name through the vessel service with
 * server-side paging and two sort options. Lookup also opens a dialog seeded with the current text
 * and the management office type id given at construction. The first constructor registers with
 * the default Messenger under the navigation context's ID, so any UnassignedVesselLookupWrapper
 * sent with that token becomes the selected item. Cleanup removes that registration using the same
 * token and handler.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common;
using static EvraTo.Framework.Common.Messages;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.AccountMaintenance.Model;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Enumerations;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Resource.Common;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.ShipSure.DAL;
using EvraTo.Framework.AccountMaintenance.ViewModel.Lookups.Data;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Contracts.Custom.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Vessel;
using EvraTo.Framework.Common.Model.Common;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Lookups
{
    public class UnassignedVesselLookupControlViewModel : BaseLookupViewModel<UnassignedVesselLookupWrapper>
    {
        /// <summary>
        /// Passed on unchanged to the unassigned vessel dialog opened by Lookup.
        /// </summary>
        private readonly string _vesselManagementOfficeTypeId;


        public UnassignedVesselLookupControlViewModel(INavigationContext context, string vesselManagementOfficeTypeId, System.Action<UnassignedVesselLookupWrapper> selectionAction) : base(context, selectionAction)
        {
            _vesselManagementOfficeTypeId = vesselManagementOfficeTypeId;
            AllowLookup = true;
            // The token scopes the registration to this navigation context, so messages sent for
            // other contexts do not change this lookup's selection.
            Messenger.Default.Register<UnassignedVesselLookupWrapper>(this, this.NavigationContext.ID, this.SelectedItemChanged);
        }

        /// <summary>
        /// Registers no message handler and leaves the office type id null.
        /// </summary>
        public UnassignedVesselLookupControlViewModel()
        {
        }

        #region Overrides
        protected override async Task<ScrollResult<List<UnassignedVesselLookupWrapper>>> GetItems(PagedRequest request, string searchText, System.Threading.CancellationToken cancellationToken)
        {
            PagedResponse<List<UnassignedVesselResponse>> data = null;
            // Busy is removed in the finally block, whatever the outcome of the search.
            this.AddIsBusy();
            try
            {
                // The search text is used as the request payload as it is, so empty text is still
                // sent to the service.
                var corePagedRequest = new CorePagedRequest<string>(request, searchText);
                data = await this.VMService.DataService.VesselServiceCoreAPI.SearchUnassignedVesByNamePaged(corePagedRequest, cancellationToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                this.RemoveIsBusy();
            }

            // A cancelled request or a null response leaves data or its result null, which yields
            // the empty result.
            if (data != null && data.Result != null)
            {
                var vms = data.Result.Select(x => new UnassignedVesselLookupWrapper(x)).ToList();
                return new ScrollResult<List<UnassignedVesselLookupWrapper>>(vms, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
            }

            return ScrollResult<List<UnassignedVesselLookupWrapper>>.EmptyResult();
        }

        protected override void Lookup()
        {
            // Checks the base's CanLookup first, so the dialog opens only when that rule allows
            // it.
            if (CanLookup())
            {
                this.VMService.ModuleNavigationService.AccountMaintenance.OpenUnassignedVesselDialogView(this.NavigationContext, this.CurrentTextSearch, _vesselManagementOfficeTypeId);
            }
        }

        protected override SortDefinitionCollection CreateSorts()
        {
            // Each definition pairs a display label with a field index from the vessel or vessel
            // management office type entity.
            return new SortDefinitionCollection(new List<SortDefinition>
            {
                new SortDefinition("Name", VesselFieldIndex.VesName),
                new SortDefinition("Management type", VesselManagementOfficeTypeFieldIndex.VmoDesc),
            });
        }
        #endregion

        #region Event Handlers
        public override void Cleanup() //for clean up of registered events
        {
            // Must pass the same token and handler as the constructor, or the registration is not
            // removed.
            Messenger.Default.Unregister<UnassignedVesselLookupWrapper>(this, this.NavigationContext.ID, this.SelectedItemChanged);
            base.Cleanup();
        }

        private void SelectedItemChanged(UnassignedVesselLookupWrapper selectedUnassignedVessel)
        {
            // Assigning SelectedItem here lets a wrapper sent under this context replace the
            // control's current selection.
            this.SelectedItem = selectedUnassignedVessel;
        }
        #endregion
    }
}
