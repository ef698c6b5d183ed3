using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Contracts.Custom.Accounts;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting
{
    /// <summary>
    /// A company on the finance support dashboard with its consolidated sales invoices whose
    /// documents need regenerating as ticked children; the action requests the documents again and
    /// hands the request id to the dashboard, which follows the report request.
    /// </summary>
    public class VesselSalesInvToRegenerateDocResponseViewModel : VesselConsInvoiceGroupViewModel<VesselSalesInvToRegenerateDocResponseViewModel, VesselConsLockedInvWithoutBatchResponse>
    {
        private readonly Action<string> _requestSent;
        private int _reqInvCount;

        private string _lastRequestId;

        #region Constructors

        /// <param name="items">The company's rows; each becomes a child. Null for a child row.</param>
        /// <param name="requestSent">Called after a successful action; only the company row keeps it.</param>
        public VesselSalesInvToRegenerateDocResponseViewModel(VesselConsLockedInvWithoutBatchResponse entity, INavigationContext context, List<VesselConsLockedInvWithoutBatchResponse> items, Action<string> requestSent, bool isStartMarkingDirty)
            : base(entity ?? new VesselConsLockedInvWithoutBatchResponse(), context, isStartMarkingDirty)
        {
            if (items != null && items.Any())
            {
                _requestSent = requestSent;
                SetItems(items.Select(item => new VesselSalesInvToRegenerateDocResponseViewModel(item, context, null, null, false)));
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The number of the company's invoices to regenerate.
        /// </summary>
        public int ReqInvCount
        {
            get { return _reqInvCount; }
            set { Set(() => ReqInvCount, ref _reqInvCount, value); }
        }

        #endregion

        #region Methods

        public void RaiseRegenerateCommandChanges()
        {
            RaiseActionCommandChanges();
        }

        protected override string ConfirmMessage => "Are you sure you want to regenerate document for selected invoice(s)/credit note(s)?";

        protected override string SuccessMessage => "Sales invoice regenerate document request successfully sent for processing.";

        protected override string FailureMessage => "Sales invoice regenerate document request failed.";

        protected override async Task<bool> RunAction(VesselSalesInvToRegenerateDocResponseViewModel row, CancellationToken token)
        {
            var requestId = await VMService.DataService.AccountsServiceCoreAPI.RegenerateConsolidatedSalesDocument(new IssueSalesInvoiceBatchRequest
            {
                AccountingCompanyId = row.Entity.CoyId,
                InvoiceIds = row.TickedItems.Select(x => x.Entity.InvoiceId).ToList()
            }, token);
            _lastRequestId = string.IsNullOrWhiteSpace(requestId) ? null : requestId;
            return _lastRequestId != null;
        }

        protected override Task AfterAction()
        {
            _requestSent?.Invoke(_lastRequestId);
            return Task.CompletedTask;
        }

        #endregion
    }
}
