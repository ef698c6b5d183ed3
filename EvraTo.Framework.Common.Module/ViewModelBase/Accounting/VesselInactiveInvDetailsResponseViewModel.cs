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
    /// A company on the Inactive invoices tab, with its inactive consolidated sales invoices as
    /// ticked children; the action activates the ticked invoices.
    /// </summary>
    public class VesselInactiveInvDetailsResponseViewModel : VesselConsInvoiceGroupViewModel<VesselInactiveInvDetailsResponseViewModel, VesselConsLockedInvWithoutBatchResponse>
    {
        private readonly Func<Task> _refreshAfterAction;
        private int _inactiveInvoiceCoyCount;

        #region Constructors

        /// <param name="items">The company's rows; each becomes a child. Null for a child row.</param>
        /// <param name="refreshAfterAction">Called after a successful action; only the company row keeps it.</param>
        public VesselInactiveInvDetailsResponseViewModel(VesselConsLockedInvWithoutBatchResponse entity, INavigationContext context, List<VesselConsLockedInvWithoutBatchResponse> items, Func<Task> refreshAfterAction)
            : base(entity ?? new VesselConsLockedInvWithoutBatchResponse(), context, false)
        {
            if (items != null && items.Any())
            {
                _refreshAfterAction = refreshAfterAction;
                SetItems(items.Select(item => new VesselInactiveInvDetailsResponseViewModel(item, context, null, null)));
            }
        }

        #endregion

        #region Properties

        /// <summary>
        /// The number of the company's inactive invoices.
        /// </summary>
        public int InactiveInvoiceCoyCount
        {
            get { return _inactiveInvoiceCoyCount; }
            set { Set(() => InactiveInvoiceCoyCount, ref _inactiveInvoiceCoyCount, value); }
        }

        #endregion

        #region Methods

        public void RaiseActivateInvoiceCommandChanges()
        {
            RaiseActionCommandChanges();
        }

        protected override string ConfirmMessage => "Are you sure you want to activate the selected invoice(s) and/or credit note(s)?";

        protected override string SuccessMessage => "Invoice(s) activated successfully.";

        protected override string FailureMessage => "Invoice activation failed.";

        protected override Task<bool> RunAction(VesselInactiveInvDetailsResponseViewModel row, CancellationToken token)
        {
            return VMService.DataService.AccountsServiceCoreAPI.UpdateVesselInactiveInvoices(row.TickedItems.Select(x => x.Entity.InvoiceId).ToList(), token);
        }

        protected override Task AfterAction()
        {
            return _refreshAfterAction != null ? _refreshAfterAction() : Task.CompletedTask;
        }

        #endregion
    }
}
