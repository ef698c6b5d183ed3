/*
 * Backs the vessel lookup box of the leaving management overview. Typed text is sent as a
 * quick-search filter, and the matching vessels come back as one page of scroll items. The lookup
 * button opens a separate vessel lookup view, and the vessel picked there comes back through
 * SelectedItemChanged, which sets the selected item.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using GalaSoft.MvvmLight;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.LeavingMgmtOverview.LeftTree
{
    public class LeavingMgmtLookupControlViewModel : BaseLookupViewModel<BaseScrollItem<VesselLookupWrapper>>
    {
        /// <summary>
        /// Passed on to the opened lookup view; the constructor sets it to true.
        /// </summary>
        private bool _showPurchasingDateColumns;
        public bool ShowPurchasingDateColumns
        {
            get { return _showPurchasingDateColumns; }
            set { Set<bool>(() => ShowPurchasingDateColumns, ref _showPurchasingDateColumns, value); }
        }
        public LeavingMgmtLookupControlViewModel(INavigationContext context, Action<BaseScrollItem<VesselLookupWrapper>> selectedVesselChanged)
            : base(context, selectedVesselChanged, false)
        {
            AllowLookup = true;
            ShowPurchasingDateColumns = true;
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<VesselLookupWrapper>>>> GetItems(PagedRequest request, string searchText, CancellationToken token)
        {
            // Blank or whitespace-only text skips the service call and yields an empty list, so
            // nothing is fetched until the user types something.
            if (string.IsNullOrWhiteSpace(searchText) == true)
            {
                return ScrollResult<List<BaseScrollItem<VesselLookupWrapper>>>.EmptyResult();
            }
            // The same text fills both the vessel name and the accounting company id, so one term
            // can match either field.
            var vesselFilter = new ManagementVesselFilter()
            {
                VesselName = searchText,
                AccountingCompanyId = searchText,
                IsQuickSearch = true
            };
            
            // A cancelled request is swallowed and falls through to the empty result at the end
            // instead of raising.
            try
            {
                AddIsBusy();

                var items = await VMService.DataService.PurchasingDataserviceAPI.GetLeavingMgmtVesselLookup(vesselFilter, token);
                RemoveIsBusy();

                if (items != null)
                {
                    // All matches arrive in a single call and are shown as one page. For 7 vessels
                    // this gives TotalPages 1, TotalRecords 7 and PageSize 1, and PageNumber is
                    // not set here.
                    var data = new PagedResponse<List<BaseScrollItem<VesselLookupWrapper>>>()
                    {
                        Result = items.Select(x => new BaseScrollItem<VesselLookupWrapper>(new VesselLookupWrapper(x))).ToList(),
                        TotalPages = 1,
                        TotalRecords = items.Count,
                        PageSize = 1,
                    };
                    return new ScrollResult<List<BaseScrollItem<VesselLookupWrapper>>>(data.Result, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
                }
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }
            return ScrollResult<List<BaseScrollItem<VesselLookupWrapper>>>.EmptyResult();
        }

        protected override void Lookup()
        {
            // Navigation only happens when the base class allows a lookup; the callback and the
            // column flag travel with the parameter.
            if (CanLookup() == true)
            {
                var parameter = new VesselLookupParameter();
                parameter.SelectedVesselChange = SelectedItemChanged;
                parameter.ShowPurchasingDateColumns = ShowPurchasingDateColumns;
                VMService.ModuleNavigationService.Purchasing.NavigateLeavingMgmtVesselLookup(NavigationContext, parameter);
                
            }
        }

        /// <summary>
        /// Receives the vessel picked in the lookup view as an object; anything that is not a
        /// vessel scroll item leaves the selection unchanged.
        /// </summary>
        private void SelectedItemChanged(object selectedVessel)
        {
            if (selectedVessel is BaseScrollItem<VesselLookupWrapper> vessel)
            {
                SelectedItem = vessel;
            }
        }
    }
}
