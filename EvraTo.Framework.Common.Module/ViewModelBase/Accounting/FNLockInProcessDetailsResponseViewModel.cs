/*
 * Represents a company row whose children are its locked vouchers, and unlocks the ticked ones.
 * The group constructor builds one child per voucher and keeps the two refresh callbacks; the
 * children get none. The base class drives the action with the confirm, success and failure texts
 * given here: RunAction sends every ticked child to the accounts service in a single request, and
 * AfterAction then reloads the list and the counts.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.DataServices.Shared.Enumerations.Common;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Module.ViewModelBase.Accounting
{
    /// <summary>
    /// A company on the locked vouchers tab, with its locked vouchers as ticked children; the
    /// action unlocks the ticked vouchers.
    /// </summary>
    public class FNLockInProcessDetailsResponseViewModel : VesselConsInvoiceGroupViewModel<FNLockInProcessDetailsResponseViewModel, FNLockInProcessDetailsResponse>
    {
        /// <summary>
        /// Set only on a group row that has at least one voucher; null otherwise.
        /// </summary>
        private readonly Func<Task> _refreshAfterAction;
        private readonly Func<Task> _refreshCount;
        private int _reqCount;

        #region Constructors

        public FNLockInProcessDetailsResponseViewModel(FNLockInProcessDetailsResponse entity, INavigationContext navigationContext, bool isStartMarkingDirty = true, bool showDeleteConfirmation = true)
            : base(entity, navigationContext, isStartMarkingDirty)
        {
        }

        /// <param name="items">The company's vouchers; each becomes a child. Null for a child row.</param>
        /// <param name="refreshAfterAction">Reloads the list after a successful unlock.</param>
        /// <param name="refreshCount">Reloads the dashboard's counts after a successful unlock.</param>
        public FNLockInProcessDetailsResponseViewModel(FNLockInProcessDetailsResponse entity, INavigationContext navigationContext, List<FNLockInProcessDetailsResponse> items, Func<Task> refreshAfterAction, Func<Task> refreshCount, bool isStartMarkingDirty)
            : base(entity ?? new FNLockInProcessDetailsResponse(), navigationContext, isStartMarkingDirty)
        {
            // With a null or empty list no children are made and the callbacks are not kept, even
            // when they are given, so AfterAction then does nothing.
            if (items != null && items.Any())
            {
                _refreshAfterAction = refreshAfterAction;
                _refreshCount = refreshCount;
                // Each child is built with null items and null callbacks, so children never have
                // children of their own and never refresh anything.
                SetItems(items.Select(item => new FNLockInProcessDetailsResponseViewModel(item, navigationContext, null, null, null, isStartMarkingDirty)));
            }
        }

        #endregion

        #region Unlock

        /// <summary>
        /// The number of the company's locked vouchers.
        /// </summary>
        public int ReqCount
        {
            get { return _reqCount; }
            set { Set(() => ReqCount, ref _reqCount, value); }
        }

        /// <summary>
        /// Calls RaiseActionCommandChanges so that the base class can re-check the action command,
        /// for example after ticks change.
        /// </summary>
        public void RaiseUnlockCommandChanges()
        {
            RaiseActionCommandChanges();
        }

        protected override string ConfirmMessage => "Are you sure you want to unlock the selected voucher(s)?";

        protected override string SuccessMessage => "Voucher(s) unlocked successfully.";

        protected override string FailureMessage => "Voucher unlock failed.";

        protected override async Task<bool> RunAction(FNLockInProcessDetailsResponseViewModel row, CancellationToken token)
        {
            // Builds one ProcessingRecordDetails per ticked child, casting its ModuleId to
            // LockProcessModule; three ticked vouchers give one call carrying three records.
            var result = await VMService.DataService.AccountsServiceCoreAPI.UnlockProcessRecord(row.TickedItems.Select(x => new ProcessingRecordDetails
            {
                ModuleId = (LockProcessModule)x.Entity.ModuleId,
                CoyId = x.Entity.CoyId,
                FKMatchId = x.Entity.FK_MatchId,
                Remark = x.Entity.LPD_Remark
            }).ToList(), token);
            // A null result counts as failure just like OperationSuccess being false.
            return result != null && result.OperationSuccess;
        }

        protected override async Task AfterAction()
        {
            // The list is reloaded and awaited before the counts, and each step is skipped when
            // its callback is null.
            if (_refreshAfterAction != null)
            {
                await _refreshAfterAction();
            }
            if (_refreshCount != null)
            {
                await _refreshCount();
            }
        }

        #endregion

        #region Properties

        #endregion
    }
}
