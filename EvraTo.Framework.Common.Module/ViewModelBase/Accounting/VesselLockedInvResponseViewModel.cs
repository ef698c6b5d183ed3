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
    /// A company on the Locked invoices request tab, with its locked consolidated sales invoices
    /// (no batch) as ticked children; the action unlocks the ticked invoices.
    /// </summary>
    public class VesselLockedInvResponseViewModel : VesselConsInvoiceGroupViewModel<VesselLockedInvResponseViewModel, VesselConsLockedInvWithoutBatchResponse>
    {
        private readonly Func<Task> _refreshAfterAction;
        private int _reqInvCount;

        #region Constructors

        /// <param name="items">The company's rows; each becomes a child. Null for a child row.</param>
        /// <param name="refreshAfterAction">Called after a successful action; only the company row keeps it.</param>
        public VesselLockedInvResponseViewModel(VesselConsLockedInvWithoutBatchResponse entity, INavigationContext context, List<VesselConsLockedInvWithoutBatchResponse> items, Func<Task> refreshAfterAction)
            : base(entity ?? new VesselConsLockedInvWithoutBatchResponse(), context, false)
        {
            if (items != null && items.Any())
            {
                _refreshAfterAction = refreshAfterAction;
                SetItems(items.Select(item => new VesselLockedInvResponseViewModel(item, context, null, null)));
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The number of the company's locked invoices.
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

        protected override string ConfirmMessage => "Are you sure you want to unlock the selected invoice(s) and/or credit note(s)?";

        protected override string SuccessMessage => "Invoice(s) unlocked successfully.";

        protected override string FailureMessage => "Invoice unlock failed.";

        protected override Task<bool> RunAction(VesselLockedInvResponseViewModel row, CancellationToken token)
        {
            return VMService.DataService.AccountsServiceCoreAPI.UnlockVesselConsInvWithoutBatchId(row.TickedItems.Select(x => x.Entity.InvoiceId).ToList(), token);
        }

        protected override Task AfterAction()
        {
            return _refreshAfterAction != null ? _refreshAfterAction() : Task.CompletedTask;
        }

        #endregion
    }
}
