/*
 * Lists the vessels that match a filter handed in at construction, as a preview for the leaving
 * management lookup. GetItems queries the purchasing data service with that filter and wraps every
 * returned vessel into one page of scroll items. Selection changes are forwarded to the
 * OnSelectedItemChange action, and Cleanup drops both the filter and that action.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Module.ViewModel.Lookups.Data;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.LeavingMgmtOverview.LeftTree
{
    public class LeavingMgmtLookupPreviewViewModel : BaseScrollCollection<BaseScrollItem<VesselLookupWrapper>>
    {
        private ManagementVesselFilter _vesselFilter;
        public ManagementVesselFilter VesselFilter
        {
            get { return _vesselFilter; }
            set { Set(() => VesselFilter, ref _vesselFilter, value); }
        }

        /// <summary>
        /// Invoked with no arguments whenever the selection changes; while it is null, selection
        /// changes are ignored.
        /// </summary>
        public Action OnSelectedItemChange;

        public LeavingMgmtLookupPreviewViewModel(ManagementVesselFilter vesselFilter) : base(false)
        {
            _vesselFilter = vesselFilter;
        }

        protected override async Task<ScrollResult<List<BaseScrollItem<VesselLookupWrapper>>>> GetItems(PagedRequest request, CancellationToken token)
        {
            // The query runs only with a filter holding a non-empty vessel name or accounting
            // company id; unlike the lookup control, whitespace-only text still counts as
            // non-empty here.
            if (_vesselFilter != null && (string.IsNullOrEmpty(_vesselFilter.VesselName) == false || string.IsNullOrEmpty(_vesselFilter.AccountingCompanyId) == false))
            {
                // A cancellation ends in the empty result, and the finally block removes the busy
                // marker in every path.
                try
                {
                    AddIsBusy();

                    var items = await VMService.DataService.PurchasingDataserviceAPI.GetLeavingMgmtVesselLookup(_vesselFilter, token);
                    if (items != null)
                    {
                        // Everything is returned as a single page: for 3 vessels this gives
                        // TotalPages 1, TotalRecords 3 and PageSize 1.
                        var data = new PagedResponse<List<BaseScrollItem<VesselLookupWrapper>>>()
                        {
                            Result = items.Select(x => new BaseScrollItem<VesselLookupWrapper>(new VesselLookupWrapper(x))).ToList(),
                            TotalPages = 1,
                            TotalRecords = items.Count(),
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
            }
            return ScrollResult<List<BaseScrollItem<VesselLookupWrapper>>>.EmptyResult();
        }

        protected override void OnSelectedItemChanged()
        {
            if (OnSelectedItemChange != null)
            {
                OnSelectedItemChange();
            }
        }

        /// <summary>
        /// After cleanup the filter is null, so later loads return the empty result, and the action
        /// no longer holds its target.
        /// </summary>
        public override void Cleanup()
        {
            _vesselFilter = null;
            OnSelectedItemChange = null;
            base.Cleanup();
        }
    }
}
