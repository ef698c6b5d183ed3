/*
 * Supplies pages of audit log entries for one ledger closing schedule to a scrolling collection
 * base class that calls GetItems with paging details and a cancellation token.
 * SetLedgerScheduleAuditLogDetails must be called first to store the filter, which GetItems reads
 * for the schedule id, the auto-close flag and the date range. Each server row is wrapped in a
 * LedgerScheduleAuditLogsResponseViewModel.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared;
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.EntityScheduleClosingLedger
{
    public class LedgerScheduleAuditLogsCollectionViewModel : BaseScrollCollection<LedgerScheduleAuditLogsResponseViewModel>
    {
        #region Declarations
        /// <summary>
        /// Holds the filter; GetItems reads it without a null check.
        /// </summary>
        private LedgerScheduleAuditLogsRequest _ledgerScheduleAuditLogsRequest;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the 
        /// <see cref="LedgerScheduleAuditLogsCollectionViewModel"/> class.
        /// </summary>
        /// <param name="navigationContext">The navigation context.</param>
        public LedgerScheduleAuditLogsCollectionViewModel(INavigationContext navigationContext)
            : base(navigationContext, false)
        {
            // Turned on here and turned off in Cleanup.
            AutoPage = true;
        }

        #endregion

        #region Overrides of BaseScrollCollection

        /// <summary>
        /// Gets the items.
        /// </summary>
        /// <param name="request">The request.</param>
        /// <param name="token">The token.</param>
        protected async override Task<ScrollResult<List<LedgerScheduleAuditLogsResponseViewModel>>> GetItems(PagedRequest request, CancellationToken token)
        {
            PagedResponse<List<LedgerScheduleAuditLogsResponse>> data = default;

            // Overrides the caller's page size, so every fetch asks for up to 1000 rows.
            request.PageSize = 1000;

            // Date drops the time of day from each bound, so a FromPeriod late in a day becomes
            // midnight of that day, and null bounds stay null.
            var SearchRequest = new LedgerScheduleAuditLogsRequest()
            {
                LcsId = _ledgerScheduleAuditLogsRequest.LcsId,
                ShowAutoCloseLogs = _ledgerScheduleAuditLogsRequest.ShowAutoCloseLogs,
                FromPeriod = _ledgerScheduleAuditLogsRequest.FromPeriod == null ? (DateTime?)null : _ledgerScheduleAuditLogsRequest.FromPeriod.Value.Date,
                ToPeriod = _ledgerScheduleAuditLogsRequest.ToPeriod == null ? (DateTime?)null : _ledgerScheduleAuditLogsRequest.ToPeriod.Value.Date,
                PageRequest = request
            };
            base.AddIsBusy();
            try
            {
                data = await base.VMService.DataService.SSFinanceAPI.GetLedgerScheduleAuditLogsByLcsId(SearchRequest, token);
            }
            catch (OperationCanceledException) { }
            finally { base.RemoveIsBusy(); }
            // A null or cancelled response and an empty page both fall through to EmptyResult.
            if (data != null && data.Result != null && data.Result.Any())
            {
                var vms = data.Result.Select(x => new LedgerScheduleAuditLogsResponseViewModel(x, base.NavigationContext)).ToList();
                // The server's paging totals are passed on as returned, not recounted from the
                // rows.
                return new ScrollResult<List<LedgerScheduleAuditLogsResponseViewModel>>(vms, data.TotalPages, data.TotalRecords, data.PageSize, data.PageNumber);
            }

            return ScrollResult<List<LedgerScheduleAuditLogsResponseViewModel>>.EmptyResult();
        }

        /// <summary>
        /// Sets the ledger schedule audit log details.
        /// </summary>
        /// <param name="request">The request.</param>
        public void SetLedgerScheduleAuditLogDetails(LedgerScheduleAuditLogsRequest request)
        {
            _ledgerScheduleAuditLogsRequest = request;
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Turned off before base cleanup.
            AutoPage = false;
            if (_ledgerScheduleAuditLogsRequest != null)
            {
                _ledgerScheduleAuditLogsRequest = null;
            }
            base.Cleanup();
        }
        #endregion
    }
}
