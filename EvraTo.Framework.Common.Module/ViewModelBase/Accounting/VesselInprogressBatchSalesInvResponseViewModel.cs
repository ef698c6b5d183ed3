using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting
{
    /// <summary>
    /// A company on the finance support dashboard with its consolidated sales invoice batches still
    /// in progress as ticked children; the action unlocks the ticked batches.
    /// </summary>
    public class VesselInprogressBatchSalesInvResponseViewModel : VesselConsInvoiceGroupViewModel<VesselInprogressBatchSalesInvResponseViewModel, VesselConsInprogressBatchSalesInvResponse>
    {
        private readonly Func<Task> _refreshAfterAction;
        private int _invBatchCnt;

        /// <summary>
        /// Invoices issued over invoices in the batch, missing counts read as 0, e.g. "3/5".
        /// </summary>
        public string InvSuccessRatio => Entity != null
            ? Entity.SuccessInvCount.GetValueOrDefault() + "/" + Entity.InvCount.GetValueOrDefault()
            : string.Empty;

        #region Constructors

        /// <param name="items">The company's rows; each becomes a child. Null for a child row.</param>
        /// <param name="refreshAfterAction">Called after a successful action; only the company row keeps it.</param>
        public VesselInprogressBatchSalesInvResponseViewModel(VesselConsInprogressBatchSalesInvResponse entity, INavigationContext context, List<VesselConsInprogressBatchSalesInvResponse> items, Func<Task> refreshAfterAction, bool isStartMarkingDirty)
            : base(entity ?? new VesselConsInprogressBatchSalesInvResponse(), context, isStartMarkingDirty)
        {
            if (items != null && items.Any())
            {
                _refreshAfterAction = refreshAfterAction;
                SetItems(items.Select(item => new VesselInprogressBatchSalesInvResponseViewModel(item, context, null, null, false)));
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The number of the company's batches in progress.
        /// </summary>
        public int InvBatchCnt
        {
            get { return _invBatchCnt; }
            set { Set(() => InvBatchCnt, ref _invBatchCnt, value); }
        }

        #endregion

        #region Methods

        public void RaiseLockCommandChanges()
        {
            RaiseActionCommandChanges();
        }

        protected override string ConfirmMessage => "Are you sure you want to unlock the selected batch(es)?";

        protected override string SuccessMessage => "Batch(es) unlocked successfully.";

        protected override string FailureMessage => "Batch unlock failed.";

        protected override Task<bool> RunAction(VesselInprogressBatchSalesInvResponseViewModel row, CancellationToken token)
        {
            return VMService.DataService.AccountsServiceCoreAPI.UnlockVesselConsInvoicesByBatchId(row.TickedItems.Select(x => x.Entity.BatchNo).ToList(), token);
        }

        protected override Task AfterAction()
        {
            return _refreshAfterAction != null ? _refreshAfterAction() : Task.CompletedTask;
        }

        #endregion
    }
}
