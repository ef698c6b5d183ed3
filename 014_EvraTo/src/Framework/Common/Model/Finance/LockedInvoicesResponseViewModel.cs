/*
 * Wraps a locked-invoice entity for a parent and child selection grid: a parent row builds child
 * rows from the batch list passed to its constructor, and the user ticks children and then unlocks
 * the ticked ones. When a child is ticked or unticked, it raises SetAllBatchSelected, and the
 * parent handles that by recomputing its select-all flag. Running the check command on the parent
 * pushes the parent's select-all flag down to every child. The unlock command is enabled only
 * while at least one child is ticked; it asks for confirmation, sends the ticked children's
 * invoice ids to the finance API, alerts the outcome and, on success, awaits the refresh callback
 * supplied by the owner.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class LockedInvoicesResponseViewModel : BaseEntityWrapper<GetLockedInvoicesWithoutBatchIdsResponse>
    {
        private bool _isSelected;
        private bool _isSelectAllBatch;
        private bool _isSelectBatch;
        private SpecialisedObservableCollection<LockedInvoicesResponseViewModel> _batchList;
        private int _reqInvCount;
        private RelayCommand<LockedInvoicesResponseViewModel> _showLockedInvListCommand;
        private RelayCommand<LockedInvoicesResponseViewModel> _hideLockedInvListCommand;
        private RelayCommand<LockedInvoicesResponseViewModel> _checkLockedBatchInvCommand;
        private RelayCommand<LockedInvoicesResponseViewModel> _unlockIssuBatchInvCommand;

        /// <summary>
        /// Raised by a child when its IsSelectBatch changes; the parent that built the child
        /// subscribes to it in its constructor.
        /// </summary>
        public SetAllBatchSelectChanged SetAllBatchSelected;
        /// <summary>
        /// Owner-supplied async callback awaited after a successful unlock; it is attached only
        /// when the constructor receives a non-empty batch list.
        /// </summary>
        public RefreshAfterBatchUnlocked RefreshAfterBatchIsUnlocked;

        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                // Set returns false when the value is unchanged, so the follow-up work runs only
                // on a real change.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    // Deselecting a parent that has children clears its select-all flag and pushes
                    // false to every child, so the row keeps no ticked children once it is hidden.
                    if (!value && BatchList != null && BatchList.Any())
                    {
                        IsSelectAllBatch = false;
                        CheckIssuBatchInv(this);
                    }
                    RaiseCommandChanges();
                }
            }
        }

        public bool IsSelectAllBatch
        {
            get { return _isSelectAllBatch; }
            set
            {
                if (Set(() => IsSelectAllBatch, ref _isSelectAllBatch, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public bool IsSelectBatch
        {
            get { return _isSelectBatch; }
            set
            {
                if (Set(() => IsSelectBatch, ref _isSelectBatch, value))
                {
                    // Notifies the parent, whose handler recomputes IsSelectAllBatch; only
                    // children built by a parent's constructor have this wired, and for other rows
                    // it stays null.
                    SetAllBatchSelected?.Invoke();
                }
            }
        }

        public SpecialisedObservableCollection<LockedInvoicesResponseViewModel> BatchList
        {
            get { return _batchList; }
            set { Set(() => BatchList, ref _batchList, value); }
        }

        public int ReqInvCount
        {
            get { return _reqInvCount; }
            set { Set(() => ReqInvCount, ref _reqInvCount, value); }
        }

        public RelayCommand<LockedInvoicesResponseViewModel> ShowLockedInvListCommand
        {
            // Each command is created lazily on first read and cached until Cleanup clears it.
            get { return _showLockedInvListCommand ?? (_showLockedInvListCommand = new RelayCommand<LockedInvoicesResponseViewModel>(ShowCoyLockedInvList)); }
        }

        public RelayCommand<LockedInvoicesResponseViewModel> HideLockedInvListCommand
        {
            get { return _hideLockedInvListCommand ?? (_hideLockedInvListCommand = new RelayCommand<LockedInvoicesResponseViewModel>(HideCoyLockedInvList)); }
        }

        public RelayCommand<LockedInvoicesResponseViewModel> CheckLockedBatchInvCommand
        {
            get { return _checkLockedBatchInvCommand ?? (_checkLockedBatchInvCommand = new RelayCommand<LockedInvoicesResponseViewModel>(CheckIssuBatchInv)); }
        }

        public RelayCommand<LockedInvoicesResponseViewModel> UnlockIssuBatchInvCommand
        {
            get
            {
                // This is the only command with a can-execute check, which is why
                // RaiseCommandChanges re-queries just this one.
                return _unlockIssuBatchInvCommand ??
                       (_unlockIssuBatchInvCommand = new RelayCommand<LockedInvoicesResponseViewModel>(UnlockIssueBatchInv, CanUnlockIssueBatchInv));
            }
        }


        /// <summary>
        /// Children are created with a null batch list and a null refresh callback, so they never
        /// build their own children or refresh. A null or empty batchList leaves BatchList null and
        /// the refresh callback unattached.
        /// </summary>
        public LockedInvoicesResponseViewModel(GetLockedInvoicesWithoutBatchIdsResponse entity, INavigationContext context,
                List<GetLockedInvoicesWithoutBatchIdsResponse> batchList, RefreshAfterBatchUnlocked refreshAfterBatchIsUnlocked, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
            if (batchList != null && batchList.Any())
            {
                BatchList = new SpecialisedObservableCollection<LockedInvoicesResponseViewModel>(
                     batchList.Select(y =>
                        new LockedInvoicesResponseViewModel(y, NavigationContext, null, null, false)));

                if (BatchList != null)
                {
                    foreach (var x in BatchList)
                    {
                        x.SetAllBatchSelected += SetAllInvoiceSelectedOnSingleInvoiceSelection;
                    }
                }

                RefreshAfterBatchIsUnlocked += refreshAfterBatchIsUnlocked;
            }
        }

        /// <summary>
        /// Example: with three children and two of them ticked, All is false, so select-all stays
        /// off; ticking the third makes All true and turns select-all on. With no children the flag
        /// is forced off.
        /// </summary>
        private void SetAllInvoiceSelectedOnSingleInvoiceSelection()
        {
            if (BatchList != null && BatchList.Any())
            {
                if (BatchList.All(x => x.IsSelectBatch))
                {
                    IsSelectAllBatch = true;
                }
                else
                {
                    IsSelectAllBatch = false;
                }
            }
            else
                IsSelectAllBatch = false;
            RaiseCommandChanges();
        }

        public void RaiseRegenerateCommandChanges()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Reached from the check command with the parent as the parameter, and on deselection;
        /// copies the item's IsSelectAllBatch to each child, and does nothing when the item has no
        /// children.
        /// </summary>
        private void CheckIssuBatchInv(LockedInvoicesResponseViewModel selectedItem)
        {
            if (selectedItem?.BatchList != null && selectedItem.BatchList.Any())
            {
                foreach (var x in selectedItem.BatchList)
                {
                    x.SetBatchSelected(selectedItem.IsSelectAllBatch);
                }

                RaiseCommandChanges();
            }
        }

        private void ShowCoyLockedInvList(LockedInvoicesResponseViewModel selectedItem)
        {
            if (selectedItem != null)
                selectedItem.IsSelected = true;
            RaiseCommandChanges();
        }

        private void HideCoyLockedInvList(LockedInvoicesResponseViewModel selectedItem)
        {
            if (selectedItem != null)
                selectedItem.IsSelected = false;
            RaiseCommandChanges();
        }

        /// <summary>
        /// Writes the backing field directly instead of going through the IsSelectBatch setter, so
        /// pushing select-all down does not raise SetAllBatchSelected once per child and recompute
        /// the parent's flag in the middle of the loop.
        /// </summary>
        private void SetBatchSelected(bool setBtachSelectValue)
        {
            _isSelectBatch = setBtachSelectValue;
            RaisePropertyChanged(() => IsSelectBatch);
            RaiseCommandChanges();
        }

        /// <summary>
        /// True only if the item has children and at least one of them is ticked; a null item or an
        /// empty list gives false.
        /// </summary>
        private bool CanUnlockIssueBatchInv(LockedInvoicesResponseViewModel selectedItem)
        {
            return selectedItem?.BatchList != null &&
                   selectedItem.BatchList.Any(x => x.IsSelectBatch);
        }

        private void UnlockIssueBatchInv(LockedInvoicesResponseViewModel selectedItem)
        {
            // Nothing is sent until the user confirms; the request starts only when the dialog's
            // return value equals true.
            var parameters = new DialogParameters
            {
                Content = "Are you sure you want to unlock the selected invoice(s) and/or credit note(s) ?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async (returnValue) =>
                {
                    if (object.Equals(returnValue, true))
                    {
                        // The task is not awaited here, so the dialog callback returns while the
                        // request is still running.
                        var task = UnlockIssueBatchInvRequest(selectedItem);
                    }
                }
            };

            VMService.DialogService.Confirm(parameters);
        }

        private async System.Threading.Tasks.Task UnlockIssueBatchInvRequest(LockedInvoicesResponseViewModel selectedItem)
        {
            // The selection is checked again at send time; if no child is still ticked, nothing is
            // sent and no alert is shown.
            if (CanUnlockIssueBatchInv(selectedItem))
            {
                var result = false;
                AddIsBusy();
                try
                {
                    // Only ticked children with a non-null entity contribute an InvoiceId to the
                    // list sent.
                    result = await VMService.DataService.SSFinanceAPI.UnlockInvoicesWithoutUsingBatchId(
                    selectedItem.BatchList.Where(x => x.Entity != null && x.IsSelectBatch).Select(x => x.Entity.InvoiceId).ToList(),
                    CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException)
                {
                    // Can ignore as request has been cancelled
                }
                finally
                {
                    // Running in finally pairs this with AddIsBusy on success, on cancellation and
                    // when an exception is thrown.
                    RemoveIsBusy();
                }


                // A cancelled request leaves result false, so the failure alert is shown in that
                // case too.
                if (result)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Invoice(s) unlocked successfully.");

                    if (RefreshAfterBatchIsUnlocked!=null)
                    {
                        // The callback's task is awaited, so this method completes only after the
                        // refresh completes.
                        await RefreshAfterBatchIsUnlocked.Invoke();
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failure, "Invoice unlocked failed.");
                }
            }
        }

        protected override void RaiseCommandChanges()
        {
            // The field is null until the unlock command is first read, and the null-conditional
            // skips it until then.
            _unlockIssuBatchInvCommand?.RaiseCanExecuteChanged();

            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Children are cleaned up and dropped first, then both events and all four cached commands
        /// are cleared before the base cleanup runs.
        /// </summary>
        public override void Cleanup()
        {
            if (BatchList != null)
            {
                BatchList.Cleanup();
                BatchList = null;
            }

            SetAllBatchSelected = null;
            RefreshAfterBatchIsUnlocked = null;

            _unlockIssuBatchInvCommand = null;
            _showLockedInvListCommand = null;
            _hideLockedInvListCommand = null;
            _checkLockedBatchInvCommand = null;

            base.Cleanup();
        }


        /// <summary>
        /// Signature of the child-to-parent selection notification.
        /// </summary>
        public delegate void SetAllBatchSelectChanged();

        /// <summary>
        /// Signature of the async refresh callback awaited after a successful unlock.
        /// </summary>
        public delegate System.Threading.Tasks.Task RefreshAfterBatchUnlocked();
    }
}
