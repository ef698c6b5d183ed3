/*
 * Models a two-level list on the VesselConsInvoiceGroupViewModel base: a company row whose
 * children are its inactive invoices. It supplies the confirm, success and failure texts, the
 * action and its follow-up as overrides of that base. The action sends the INV_ID of each ticked
 * child of a row to InvoiceAPI.UpdateInactiveInvoices, and the follow-up runs the refresh
 * callback. The constructor that takes items builds one child per item and replaces a null entity
 * with an empty one. Each child receives no items and no callback.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase.Accounting;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase
{
    /// <summary>
    /// A company on the entity Inactive invoices tab, with its inactive invoices as ticked
    /// children; the action activates the ticked invoices.
    /// </summary>
    public class InactiveInvoiceDetailsResponseViewModel : VesselConsInvoiceGroupViewModel<InactiveInvoiceDetailsResponseViewModel, InactiveInvoiceDetailsResponse>
    {
        /// <summary>
        /// Assigned only when the constructor receives a non-empty item list, so child rows keep
        /// null.
        /// </summary>
        private readonly Func<Task> _refreshAfterAction;
        /// <summary>
        /// Set from outside; nothing in this class derives it from the children.
        /// </summary>
        private int _inactiveInvoiceCoyCount;

        #region Constructors

        /// <summary>
        /// Builds a row with no children and no refresh callback, so AfterAction completes at once.
        /// </summary>
        public InactiveInvoiceDetailsResponseViewModel(InactiveInvoiceDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, isStartMarkingDirty)
        {
        }

        /// <param name="items">The company's rows; each becomes a child. Null for a child row.</param>
        /// <param name="refreshAfterAction">Called after a successful activation; only the company row keeps it.</param>
        public InactiveInvoiceDetailsResponseViewModel(InactiveInvoiceDetailsResponse entity, INavigationContext navigationContext, List<InactiveInvoiceDetailsResponse> items, Func<Task> refreshAfterAction, bool isStartMarkingDirty)
            : base(entity ?? new InactiveInvoiceDetailsResponse(), navigationContext, isStartMarkingDirty)
        {
            // A null or empty list leaves the row childless and discards refreshAfterAction.
            if (items != null && items.Any())
            {
                _refreshAfterAction = refreshAfterAction;
                // Children get null items and a null callback, so nesting stops at one level.
                SetItems(items.Select(item => new InactiveInvoiceDetailsResponseViewModel(item, navigationContext, null, null, isStartMarkingDirty)));
            }
        }

        #endregion

        #region Activation

        /// <summary>
        /// The number of the company's inactive invoices.
        /// </summary>
        public int InactiveInvoiceCoyCount
        {
            get { return _inactiveInvoiceCoyCount; }
            set { Set(() => InactiveInvoiceCoyCount, ref _inactiveInvoiceCoyCount, value); }
        }

        /// <summary>
        /// Lets the owning screen re-evaluate the action command, for example after ticks change,
        /// through the base's RaiseActionCommandChanges.
        /// </summary>
        public void RaiseActivateInvoiceCommandChanges()
        {
            RaiseActionCommandChanges();
        }

        protected override string ConfirmMessage => "Are you sure you want to activate the selected invoice(s) and/or credit note(s)?";

        protected override string SuccessMessage => "Invoice(s) activated successfully.";

        protected override string FailureMessage => "Invoice activation failed.";

        /// <summary>
        /// Reads the ticked children of the row argument, not of this instance. For example, two
        /// ticked children send a list of their two INV_IDs.
        /// </summary>
        protected override Task<bool> RunAction(InactiveInvoiceDetailsResponseViewModel row, CancellationToken token)
        {
            // ToList runs before the call, so the request carries the ticked set as it stands at
            // that moment.
            return VMService.DataService.InvoiceAPI.UpdateInactiveInvoices(row.TickedItems.Select(x => x.Entity.INV_ID).ToList(), token);
        }

        protected override Task AfterAction()
        {
            // Without a callback this returns an already completed task rather than null.
            return _refreshAfterAction != null ? _refreshAfterAction() : Task.CompletedTask;
        }

        #endregion

        #region Properties

        /// <summary>
        /// <see cref="InactiveInvoiceDetailsResponse.SRC_COY_ID"/>
        /// </summary>
        public string SRC_COY_ID
        {
            // Returns null when no entity is wrapped.
            get { return Entity != null ? Entity.SRC_COY_ID : default(string); }
            set
            {
                if (Entity != null && !Equals(Entity.SRC_COY_ID, value))
                {
                    Entity.SRC_COY_ID = value;
                    RaisePropertyChanged(() => SRC_COY_ID);
                    AddConditionalIsDirty();
                }
            }
        }

        #endregion
    }
}
