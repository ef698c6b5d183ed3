/*
 * Looks up one kind of auxiliary by typed text, and the kind decides which service is called.
 * GetItems skips blank text, marks the view model busy and calls Search. It then wraps each entry
 * of the response in an AuxiliaryListLookupWrapper tagged with the kind and copies the paging
 * figures. Search sends vessel kinds to procurement, ranks to the account service, claims and
 * insurance to the vessel service, and any other kind to the account service's general list by its
 * key value. The kind is fixed at construction, while the accounting company can change later and
 * is read at each search.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModel.Lookups
{
    /// <summary>
    /// Quick search for an auxiliary of one kind (auxlistName): vessels, ranks and insurance
    /// claims of the accounting company are searched through their own services, every other kind
    /// through the accounts service's general auxiliary list of that type.
    /// </summary>
    public class AuxiliaryListLookupControlViewModel : BaseLookupViewModel<AuxiliaryListLookupWrapper>
    {
        /// <summary>
        /// Readonly because the kind picks the service in Search and tags every wrapper, so one
        /// instance serves one kind for its whole life.
        /// </summary>
        private readonly Auxiliary _auxlistName;
        private string _accountingCompanyId;

        /// <summary>
        /// selectedItem: the auxiliary shown as selected at the start; param: called with the
        /// picked auxiliary.
        /// </summary>
        /// <summary>
        /// As the other constructor; the callback also gets the auxiliary list the pick was made in.
        /// </summary>
        public AuxiliaryListLookupControlViewModel(INavigationContext context, AuxiliaryListLookupWrapper selectedItem, Auxiliary auxlistName, string accountingCompanyId,
            Action<Auxiliary, AuxiliaryListLookupWrapper> auxiliaryChanged, bool enableFirstResultDefaultSelection = false)
            : this(context, selectedItem, auxlistName, accountingCompanyId,
                auxiliaryChanged != null ? new Action<AuxiliaryListLookupWrapper>(selected => auxiliaryChanged(auxlistName, selected)) : null,
                enableFirstResultDefaultSelection)
        {
        }

        /// <summary>
        /// The callback goes to the base unchanged, and a null selectedItem leaves the base's
        /// initial selection as it is.
        /// </summary>
        public AuxiliaryListLookupControlViewModel(INavigationContext context, AuxiliaryListLookupWrapper selectedItem, Auxiliary auxlistName, string accountingCompanyId,
            Action<AuxiliaryListLookupWrapper> param, bool enableFirstResultDefaultSelection = false)
            : base(context, param, enableFirstResultDefaultSelection)
        {
            _auxlistName = auxlistName;
            _accountingCompanyId = accountingCompanyId;

            if (selectedItem != null)
            {
                SelectedItem = selectedItem;
            }
        }

        public Auxiliary AuxlistName => _auxlistName;

        /// <summary>
        /// The accounting company whose auxiliaries are searched.
        /// </summary>
        public string AccountingCompanyId
        {
            get { return _accountingCompanyId; }
            // The next search reads the new value.
            set { Set(() => AccountingCompanyId, ref _accountingCompanyId, value); }
        }

        /// <summary>
        /// Only the claims and insurance branch sends AccountingCompanyId; the vessel, rank and
        /// general branches search by text alone.
        /// </summary>
        private Task<PagedResponse<List<AuxiliaryResponse>>> Search(PagedRequest request, string searchText, CancellationToken token)
        {
            switch (_auxlistName)
            {
                // Three enum members share this branch, so each of them searches the procurement
                // vessel list.
                case Auxiliary.Vessel:
                case Auxiliary.EntityVessel:
                case Auxiliary.Entity_Vessel:
                    return VMService.DataService.ProcurementServiceAPI.GetVesselAuxListPaged(request, searchText, token);
                case Auxiliary.Rank:
                    return VMService.DataService.AccountServiceAPI.GetCrewRankListForAuxPaged(request, searchText, token);
                case Auxiliary.Claims:
                case Auxiliary.Insurance:
                    return VMService.DataService.VesselServiceAPI.GetInsuranceClaimsByCoyIdPaged(request, AccountingCompanyId, searchText, token);
                default:
                    // Any kind not named above lands here, and its key value tells the general
                    // list which type to return.
                    return VMService.DataService.AccountServiceAPI.GetGeneralAuxListByTypePaged(request, _auxlistName.GetKeyValue(), searchText, token);
            }
        }

        protected override async Task<ScrollResult<List<AuxiliaryListLookupWrapper>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            // Blank or whitespace text returns an empty result without a service call or a busy
            // mark.
            if (string.IsNullOrWhiteSpace(searchText))
            {
                return ScrollResult<List<AuxiliaryListLookupWrapper>>.EmptyResult();
            }

            try
            {
                // AddIsBusy sits inside the try so that the finally pairs it with RemoveIsBusy,
                // whether the call succeeds, is cancelled or throws.
                AddIsBusy();
                var items = await Search(request, searchText, token);
                // A null response or a null Result falls through to the empty result at the end.
                if (items != null && items.Result != null)
                {
                    // Wrappers keep the response's order and the page figures are copied
                    // unchanged, e.g. page 2 of 5 with 20 per page and 93 records.
                    return new ScrollResult<List<AuxiliaryListLookupWrapper>>(
                        items.Result.Select(x => new AuxiliaryListLookupWrapper(x, _auxlistName)).ToList(),
                        items.TotalPages,
                        items.TotalRecords,
                        items.PageSize,
                        items.PageNumber);
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Reached after cancellation or a response without results; any other exception leaves
            // the method after the finally runs.
            return ScrollResult<List<AuxiliaryListLookupWrapper>>.EmptyResult();
        }
    }
}
