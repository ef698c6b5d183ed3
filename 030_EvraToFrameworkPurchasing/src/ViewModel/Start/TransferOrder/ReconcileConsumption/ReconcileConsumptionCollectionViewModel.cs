/*
 * Pages reconcile and consumption history for one vessel inventory item from the vessel PMS
 * service. The owner fills the filter fields of the request held in SpareReconcileHistoryRequest,
 * such as VivId, VesId and the dates. GetItems then copies the current page number and size into
 * that same object before each call. Because of this, one request instance is changed and reused
 * for every page. A missing VivId, a cancelled call or a null response each give an empty page.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Marine.PMSInventory;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Contracts.Custom.PlannedMaintenance;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;

namespace EvraTo.Framework.Purchasing.ViewModel.Start.TransferOrder.ReconcileConsumption
{
    public class ReconcileConsumptionCollectionViewModel : BaseScrollCollection<SpareReconcileConsumptionHistoryViewModel>
    {
        SpareReconcileHistoryRequest _spareReconcileHistoryRequest;
        /// <summary>
        /// Created empty by the main constructor; callers set its filter fields before refreshing.
        /// After Cleanup it is null and GetItems returns only empty pages.
        /// </summary>
        public SpareReconcileHistoryRequest SpareReconcileHistoryRequest
        {
            get => _spareReconcileHistoryRequest;
            set => Set(() => SpareReconcileHistoryRequest, ref _spareReconcileHistoryRequest, value);
        }

        public ReconcileConsumptionCollectionViewModel(INavigationContext context) : base(context)
        {
            SpareReconcileHistoryRequest = new SpareReconcileHistoryRequest();
        }
        /// <summary>
        /// Designer constructor; it adds a single sample history row, and only in design mode.
        /// </summary>
        public ReconcileConsumptionCollectionViewModel() : base(NavigationContext.DesignContext())
        {
            if (IsInDesignMode)
            {
                Add(new SpareReconcileConsumptionHistoryViewModel(new SpareReconcileConsumptionHistory()
                {
                    Location = "Box. No 25",
                    ROB = 10,
                    Condition = "New",
                    AdjustROB =5,
                    Remark="Quantity added",
                    UserName = "Smith, Alex",
                    ReconciledDate=System.DateTime.Now
                }, NavigationContext.DesignContext()));
            }
        }

        protected override async Task<ScrollResult<List<SpareReconcileConsumptionHistoryViewModel>>> GetItems(DataServices.Shared.Contracts.PagedRequest request, CancellationToken token)
        {
            // VivId is the only filter required here; without it the service is not called.
            if (SpareReconcileHistoryRequest != null && !string.IsNullOrWhiteSpace(SpareReconcileHistoryRequest.VivId))
            {
                PagedResponse<List<SpareReconcileConsumptionHistory>> result = null;

                // When request is null, the shared request keeps the paging values from the
                // previous call.
                if (request != null)
                {
                    SpareReconcileHistoryRequest.PageNumber = request.PageNumber;
                    SpareReconcileHistoryRequest.PageSize = request.PageSize;
                }

                // A cancelled call is swallowed and leaves result null, which falls through to the
                // empty page; other exceptions propagate to the caller.
                try
                {
                    result = await VMService.DataService.VesselPMSService.GetSpareReconcileHistory(SpareReconcileHistoryRequest, token);
                }
                catch (OperationCanceledException)
                {

                }

                if (result != null && result.Result != null)
                {
                    // Each history record is wrapped in a row view model that shares this
                    // collection's navigation context.
                    var data = result.Result.Select(x => new SpareReconcileConsumptionHistoryViewModel(x, NavigationContext)).ToList();
                    return new ScrollResult<List<SpareReconcileConsumptionHistoryViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);

                }
            }
            return ScrollResult<List<SpareReconcileConsumptionHistoryViewModel>>.EmptyResult();
        }

        public override void Cleanup()
        {
            if (_spareReconcileHistoryRequest != null)
            {
                // The field is cleared directly, bypassing the setter, so no property change is
                // raised during cleanup.
                _spareReconcileHistoryRequest = null;
            }
            base.Cleanup();
        }
    }
}
