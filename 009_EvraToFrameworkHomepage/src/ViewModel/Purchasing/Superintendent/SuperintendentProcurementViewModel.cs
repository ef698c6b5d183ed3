/*
 * Lists per-vessel order summaries for the procurement widget, filtered by an order type chosen
 * from a lookup list. The constructor starts InitializeOrderType, which loads the current user,
 * builds the lookup list and selects "All Types". That selection runs through the
 * SelectedOrderType setter, which turns it into the _orderType list and starts Refresh. Refresh
 * loads summaries for _orderType and rebuilds VesselOrders, then launches two unawaited lookups
 * that patch vessel positions and memo flags onto the rows already shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.DataServices.Shared.Contracts.Purchasing;
using EvraTo.DataServices.Shared.Contracts.Vessel;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Purchasing;
using EvraTo.Framework.Common.Model.Purchasing;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Homepage.ViewModel.Purchasing.Data;
using VesselPositionViewModel = EvraTo.Framework.Common.Module.ViewModelBase.VesselPositionViewModel;

namespace EvraTo.Framework.Homepage.ViewModel.Purchasing.Superintendent
{
    public class SuperintendentProcurementViewModel : BaseWidgetViewModel
    {
        #region Fields

        private string _superintendentId;
        private SummaryMenuItem _summary;
        #endregion

        #region Properties

        public string SuperintendentId => _superintendentId;

        public SummaryMenuItem Summary
        {
            get => _summary;
            set => Set(() => Summary, ref _summary, value);
        }

        private SpecialisedObservableCollection<BuyerVesselsOrderSummaryViewModelWrapper> _vesselOrders;
        public SpecialisedObservableCollection<BuyerVesselsOrderSummaryViewModelWrapper> VesselOrders
        {
            get => _vesselOrders;
            set => Set(() => VesselOrders, ref _vesselOrders, value);
        }

        #endregion

        private List<LookupViewModel> _orderTypeList;
        public List<LookupViewModel> OrderTypeList
        {
            get => _orderTypeList;
            set => Set(() => OrderTypeList, ref _orderTypeList, value);
        }

        private LookupViewModel _selectedOrderType;

        public LookupViewModel SelectedOrderType
        {
            get => _selectedOrderType;

            set
            {
                // Set returns true only when the value actually changed, so picking the entry that
                // is already selected neither rebuilds the filter nor refreshes.
                if (Set(() => SelectedOrderType, ref _selectedOrderType, value))
                {
                    if (SelectedOrderType != null)
                    {
                        // Created once with room for three entries, then cleared and refilled on
                        // later selections rather than replaced.
                        if (_orderType == null)
                        {
                            _orderType = new List<PurchaseOrderType>(3);
                        }
                        else
                        {
                            _orderType.Clear();
                        }
                        // "All Types" is a sentinel identifier that expands to every
                        // PurchaseOrderType value.
                        if (SelectedOrderType.Identifier.Equals("All Types"))
                        {
                            var allStatusOrders = EnumsHelper.GetValues<PurchaseOrderType>();

                            if (allStatusOrders != null && allStatusOrders.Any())
                            {
                                _orderType.AddRange(allStatusOrders);
                            }
                        }
                        else
                        {
                            // The entry is recognised by its Identifier matching a value's key,
                            // but values are collected by description. For entries built in
                            // InitializeOrderType, both come from the same enum value, so this
                            // yields that value plus any value that shares its description. An
                            // identifier that matches no key falls back to PurchaseOrderType.All.
                            if (EnumsHelper.GetValues<PurchaseOrderType>().Any(x => EnumsHelper.GetKeyValue(x).Equals(SelectedOrderType.Identifier)))
                            {
                                _orderType.AddRange(EnumsHelper.GetValues<PurchaseOrderType>().Where(x => EnumsHelper.GetDescription(x).Equals(SelectedOrderType.Description)));
                            }
                            else
                            {
                                _orderType.Add(PurchaseOrderType.All);
                            }

                        }

                        // Not awaited: the setter returns at once, and the rows fill in when the
                        // service answers.
                        var t = Refresh();
                    }
                    else
                    {
                        // A null selection is turned back into the "All Types" entry, which
                        // re-enters this setter with a non-null value and refreshes. It stays null
                        // when OrderTypeList is null or has no such entry.
                        if (OrderTypeList != null)
                        {
                            SelectedOrderType = OrderTypeList.Where(x => x.Identifier.Equals("All Types")).FirstOrDefault();
                        }
                    }
                }
            }
        }

        private List<PurchaseOrderType> _orderType;
        private User _user;

        #region Constructor
        public SuperintendentProcurementViewModel() : base("F3DC8926-4923-46E7-8871-9F0AACF2CA8A", "Procurement")
        {
            _summary = new SummaryMenuItem();
            // No load starts here directly; the first Refresh happens when InitializeOrderType
            // assigns SelectedOrderType at its end.
            var t = InitializeOrderType();
        }

        #endregion

        #region  Overrides BaseViewModel

        protected override async Task Refresh(CancellationToken token)
        {
            var orders = await VMService.DataService.PurchasingDataserviceAPI.GetBuyerOrderSummary(string.Empty, true, null, _orderType, token);

            // Each wrapper receives the current _orderType list and this widget's
            // NavigationContext, and the new collection replaces every row from the previous load.
            VesselOrders = new SpecialisedObservableCollection<BuyerVesselsOrderSummaryViewModelWrapper>(orders.Select(x => new BuyerVesselsOrderSummaryViewModelWrapper(x, _orderType, NavigationContext, null)));

            // Both follow-up calls run concurrently and are not awaited, so Refresh finishes
            // before positions and memo flags arrive. Vessel ids are de-duplicated, so three rows
            // for two vessels send two ids. Memo requests go one per row, as vessel and company
            // pairs.
            var t = GetVesselPosition(VesselOrders.Select(x => x.Entity.VesId).Distinct().ToList(), token);
            var w = CheckMemoCounts(VesselOrders.Select(x => new VesselMemoRequest() { VesselId = x.Entity.VesId, AccountingCompanyId = x.Entity.CoyId }).ToList(), token);
        }

        #endregion
        private async Task InitializeOrderType()
        {
            OrderTypeList = new List<LookupViewModel>(3);
            ReleaseCurrentCancelationToken();
            // The busy marker wraps only the user lookup; a cancelled lookup is swallowed and
            // leaves _user null.
            AddIsBusy();

            try
            {
                _user = await VMService.UserSessionData.GetCurrentUser();
            }
            catch (OperationCanceledException)
            {
            }

            RemoveIsBusy();

            OrderTypeList.Add(new LookupViewModel(new Lookup() { Identifier = "All Types", Description = "All Types" }, NavigationContext));
            var orderTypes = EnumsHelper.GetValues<PurchaseOrderType>();
            if (orderTypes != null && orderTypes.Any())
            {
                OrderTypeList.AddRange(orderTypes.Select(x => new LookupViewModel(new Lookup() { Identifier = EnumsHelper.GetKeyValue(x), Description = EnumsHelper.GetDescription(x) }, NavigationContext)));
                // The "All Types" entry is sorted along with the others by description, so it is
                // not necessarily first.
                OrderTypeList = OrderTypeList.OrderBy(x=>x.Description).ToList();
            }
            // Assigning the selection triggers the setter, which fills _orderType and starts the
            // first Refresh.
            SelectedOrderType = OrderTypeList.Where(x => x.Identifier == "All Types").FirstOrDefault();
        }

        /// <summary>
        /// Sets IsMemos on rows whose vessel and company pair has at least one memo. A null or
        /// empty request list skips the call, and a cancelled call is swallowed; either way
        /// memoDetails stays empty and no row changes.
        /// </summary>
        private async Task CheckMemoCounts(List<VesselMemoRequest> memoRequests, CancellationToken cancelToken)
        {
            List<VesselMemoSummary> memoDetails = new List<VesselMemoSummary>();
            if (memoRequests != null && memoRequests.Any())
            {
                try
                {
                    memoDetails = await VMService.DataService.PurchasingDataserviceAPI.GetVesselMemoSummary(new GetVesselMemoSummaryRequest() { MemoRequest = memoRequests }, cancelToken);
                }
                catch (OperationCanceledException)
                {
                }
            }

            //Update the Memo Count
            if (VesselOrders != null && memoDetails != null)
            {
                foreach (VesselMemoSummary memoDetail in memoDetails)
                {
                    // Matches on vessel and company together and updates only the first matching
                    // row. VesselOrders is read after the await, so results land on whichever
                    // collection is current then.
                    var vesselOrder = VesselOrders.Where(x => x.Entity.VesId == memoDetail.VesselId && x.Entity.CoyId == memoDetail.AccountingCompanyId).FirstOrDefault();
                    if (vesselOrder != null)
                    {
                        vesselOrder.IsMemos = memoDetail.MemosCount > 0;
                    }
                }
            }
        }

        /// <summary>
        /// Gives the first row for each returned vessel a VesselPositionViewModel. Rows are matched
        /// on vessel id alone, so a second row for the same vessel under another company keeps no
        /// position. A cancelled call changes nothing.
        /// </summary>
        private async Task GetVesselPosition(List<string> vesselIds, CancellationToken cancelToken)
        {
            List<VesselPosition> positions = new List<VesselPosition>();

            try
            {
                positions = await VMService.DataService.VesselServiceCoreAPI.GetVesselCurrentPositions(vesselIds.ToArray(), cancelToken);
            }
            catch (OperationCanceledException)
            {
            }

            //Update VesselPosition
            if (VesselOrders != null && positions != null)
            {
                foreach (VesselPosition position in positions)
                {
                    var vesselOrder = VesselOrders.Where(x => x.Entity.VesId == position.VesId).FirstOrDefault();
                    if (vesselOrder != null)
                    {
                        vesselOrder.Position = new VesselPositionViewModel(position, NavigationContext);
                    }
                }
            }
        }

        public override void Cleanup()
        {
            if (Summary != null)
            {
                Summary.Cleanup();
                Summary = null;
            }

            if (VesselOrders != null)
            {
                VesselOrders.Cleanup();
                // The field is cleared directly, so no change notification is raised for
                // VesselOrders.
                _vesselOrders = null;
            }

            if (OrderTypeList != null)
            {
                foreach (var orderType in OrderTypeList)
                {
                    orderType.Cleanup();
                }
                OrderTypeList.Clear();
                OrderTypeList = null;
            }

            // OrderTypeList is already null at this point, so setting null here does not bounce
            // back to "All Types" and start a Refresh during cleanup.
            if (SelectedOrderType != null)
            {
                SelectedOrderType.Cleanup();
                SelectedOrderType = null;
            }

            if (_orderType != null)
            {
                _orderType.Clear();
                _orderType = null;
            }

            if (_user != null)
            {
                _user = null;
            }
            base.Cleanup();
        }
    }
}
