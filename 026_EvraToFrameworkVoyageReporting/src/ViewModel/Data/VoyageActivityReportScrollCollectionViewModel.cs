/*
 * Loads voyage activity reports page by page for a scrolling list. GetItems wraps each paged
 * request together with VoyageActivityReportRequest, calls the vessel service, optionally stamps
 * AlertAckStartDate onto every returned report, and wraps each report in a view model. With no
 * request set, the service returns nothing, or the call is cancelled, the page comes back empty.
 * SelectedItemChanged lets a consumer react to selection changes, and Cleanup clears it along with
 * the request.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.VoyageReporting;
using EvraTo.Framework.Common.Model.Common;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.VoyageReporting.ViewModel.Data
    {
    public class VoyageActivityReportScrollCollectionViewModel : BaseScrollCollection<VoyageActivityReportViewModel>
    {
        public Action SelectedItemChanged;
        private VoyageActivityReportRequest _voyageActivityReportRequest;
        private DateTime? _alertAckStartDate;

        public VoyageActivityReportRequest VoyageActivityReportRequest { get => _voyageActivityReportRequest; set => Set(() => VoyageActivityReportRequest, ref _voyageActivityReportRequest, value); }
        public DateTime? AlertAckStartDate { get => _alertAckStartDate; set => Set(() => AlertAckStartDate, ref _alertAckStartDate, value); }

        public VoyageActivityReportScrollCollectionViewModel(INavigationContext context) : base(context, false)
        {
            // Only the runtime constructor turns on automatic paging; the design-time one leaves
            // it unset.
            AutoPage = true;
        }

        public VoyageActivityReportScrollCollectionViewModel() : base(NavigationContext.DesignContext(), false)
        {
            if (IsInDesignMode)
            {
            }
        }

        protected override async Task<ScrollResult<List<VoyageActivityReportViewModel>>> GetItems(EvraTo.DataServices.Shared.Contracts.PagedRequest request, CancellationToken token)
        {
            if (VoyageActivityReportRequest != null)
            {
                EvraTo.DataServices.Shared.PagedResponse<List<VoyageActivityReport>> result = null;
                // The busy indicator is raised here and removed in finally, so it stays balanced
                // on cancellation or any exception.
                AddIsBusy();
                try
                {
                    var corePageRequest = new CorePagedRequest<VoyageActivityReportRequest>(request, VoyageActivityReportRequest);
                    result = await VMService.DataService.VesselServiceCoreAPI.GetVoyageActivitiesByVesselAndDatePaged(corePageRequest,token);
                }
                catch (OperationCanceledException)
                {
                }
                finally
                {
                    RemoveIsBusy();
                }
                if (result != null && result.Result != null && result.Result.Any())
                {
                    // Stamping happens before the view models are built, so each one sees the
                    // date; when it is unset, reports keep whatever the service returned.
                    if(_alertAckStartDate.HasValue && _alertAckStartDate != null)
                    {
                        result.Result.ForEach(x => x.AlertAcknowledgementStartDate = _alertAckStartDate);                        
                    }
                    var data = result.Result.Select(x => new VoyageActivityReportViewModel(x, NavigationContext,false)).ToList();
                    // Page count, record count, page size and page number are copied from the
                    // service response.
                    return new ScrollResult<List<VoyageActivityReportViewModel>>(data, result.TotalPages, result.TotalRecords, result.PageSize, result.PageNumber);
                }
            }
            return ScrollResult<List<VoyageActivityReportViewModel>>.EmptyResult();
        }
        protected override void OnSelectedItemChanged()
        {
            // The consumer's action runs before the base handling of the selection change.
            SelectedItemChanged?.Invoke();
            base.OnSelectedItemChanged();
        }
        #region IDispose
        /// <summary>
        /// CleanUp when this instance is being discarded 
        /// </summary>
        public override void Cleanup()
        {
            if (VoyageActivityReportRequest != null)
            {
                VoyageActivityReportRequest = null;
            }
            if (this.SelectedItemChanged != null)
                this.SelectedItemChanged = null;
            base.Cleanup();
        }
        #endregion
    }
}
