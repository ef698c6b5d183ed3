/*
 * Wraps a PendingHOBBillingBatchDetailsResponse as a selectable row that can hold one level of
 * child rows. A parent built with a non-empty list gets one child wrapper per entry, and each
 * child is built with no list of its own. When a child is ticked, it reports up through
 * SetAllHOBReqSelected so the parent recomputes IsSelectAllInv. CheckLockedHOBInvCommand pushes
 * the parent's IsSelectAllInv down to every child. The unlock command is enabled once any child is
 * ticked; it asks for confirmation, sends the ticked children's TbrIds to the accounts service,
 * shows the outcome and, on success, runs two refresh callbacks together.
 */
using EvraTo.DataServices.Shared.Contracts;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class LockedHOBInvoicesResponseViewModel : BaseEntityWrapper<PendingHOBBillingBatchDetailsResponse>
    {
        #region Property

        /// <summary>
        /// This is the signature of the callback a child invokes whenever its own IsSelectInv
        /// changes. The parent's constructor attaches its recount handler here on each child.
        /// </summary>
        public delegate void SetAllHOBReqSelectChanged();
        public SetAllHOBReqSelectChanged SetAllHOBReqSelected;

        /// <summary>
        /// This callback runs after a successful unlock. It is attached only on a parent built with
        /// a non-empty list, so rows without children keep it null and skip both refreshes.
        /// </summary>
        public delegate Task RefreshAfterHOBReqUnlocked();
        public RefreshAfterHOBReqUnlocked RefreshAfterHOBReqIsUnlocked;

        /// <summary>
        /// Passed to parent and children alike, but invoked only in the success branch, together
        /// with RefreshAfterHOBReqIsUnlocked.
        /// </summary>
        public Func<Task> RefreshCount;

        private bool _isSelected;
        public bool IsSelected
        {
            get { return _isSelected; }
            set
            {
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    // Clearing IsSelected on a row with children first clears IsSelectAllInv and
                    // then copies that false onto every child, so no child stays ticked. The order
                    // matters: CheckLockedHOBRequest copies IsSelectAllInv, so reversing the two
                    // lines would push the old value. Setting IsSelected to true leaves the
                    // children's ticks as they are.
                    if (!_isSelected && HobInvList != null && HobInvList.Any())
                    {
                        IsSelectAllInv = false;
                        CheckLockedHOBRequest(this);
                    }

                    RaiseCommandChanges();
                }
            }
        }

        private bool _isSelectAllInv;
        public bool IsSelectAllInv
        {
            get { return _isSelectAllInv; }
            set
            {
                // This setter only refreshes the commands and never pushes the value to the
                // children. That lets the parent set it from a child's change without looping back
                // down.
                if (Set(() => IsSelectAllInv, ref _isSelectAllInv, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        private bool _isSelectInv;
        public bool IsSelectInv
        {
            get { return _isSelectInv; }
            set
            {
                if (Set(() => IsSelectInv, ref _isSelectInv, value))
                {
                    // This runs only on a real change; the parent's handler then recounts all of
                    // its children. Children updated through SetBatchSelected bypass this setter
                    // and do not fire it.
                    if (SetAllHOBReqSelected != null)
                    {
                        SetAllHOBReqSelected();
                    }
                }
            }
        }


        /// <summary>
        /// Holds the child rows. It is null on a row built without a list and again after Cleanup.
        /// </summary>
        private SpecialisedObservableCollection<LockedHOBInvoicesResponseViewModel> _hobInvList;
        public SpecialisedObservableCollection<LockedHOBInvoicesResponseViewModel> HobInvList
        {
            get { return _hobInvList; }
            set { Set(() => HobInvList, ref _hobInvList, value); }
        }

        private int _reqInvCount;
        public int ReqInvCount
        {
            get { return _reqInvCount; }
            set { Set(() => ReqInvCount, ref _reqInvCount, value); }
        }
        #endregion

        #region Command

        private RelayCommand<LockedHOBInvoicesResponseViewModel> _showLockedHOBInvListCommand;
        public RelayCommand<LockedHOBInvoicesResponseViewModel> ShowLockedHOBInvListCommand
        {
            get
            {
                return
                    _showLockedHOBInvListCommand ?? (_showLockedHOBInvListCommand = new RelayCommand<LockedHOBInvoicesResponseViewModel>(ShowCoyLockedInvList));
            }
        }

        private RelayCommand<LockedHOBInvoicesResponseViewModel> _hideLockedInvListCommand;
        public RelayCommand<LockedHOBInvoicesResponseViewModel> HideLockedInvListCommand
        {
            get
            {
                return
                    _hideLockedInvListCommand ?? (_hideLockedInvListCommand = new RelayCommand<LockedHOBInvoicesResponseViewModel>(HideCoyLockedInvList));
            }
        }

        private RelayCommand<LockedHOBInvoicesResponseViewModel> _checkLockedHOBInvCommand;
        public RelayCommand<LockedHOBInvoicesResponseViewModel> CheckLockedHOBInvCommand
        {
            // The executed method reads the parameter's IsSelectAllInv, so the bound value must
            // already be updated before the command runs.
            get { return _checkLockedHOBInvCommand ?? (_checkLockedHOBInvCommand = new RelayCommand<LockedHOBInvoicesResponseViewModel>(CheckLockedHOBRequest)); }
        }


        private RelayCommand<LockedHOBInvoicesResponseViewModel> _unlockHOBRequestCommand;
        public RelayCommand<LockedHOBInvoicesResponseViewModel> UnlockHOBRequestCommand
        {
            // This is the only command built with a can-execute check, which is why
            // RaiseCommandChanges re-queries it when the selection changes.
            get { return _unlockHOBRequestCommand ?? (_unlockHOBRequestCommand = new RelayCommand<LockedHOBInvoicesResponseViewModel>(UnlockIssueBatchInv, CanUnlockIssueBatchInv)); }
        }
        #endregion


        #region Constructor
        /// <summary>
        /// Each child is built with a null list and a null unlock callback, so nesting stops at one
        /// level, and its dirty marking starts off. The parent's recount handler is attached to
        /// every child. The unlock callback is combined in only when the list is non-empty.
        /// </summary>
        public LockedHOBInvoicesResponseViewModel(PendingHOBBillingBatchDetailsResponse entity, INavigationContext context, List<PendingHOBBillingBatchDetailsResponse> hobInvList, RefreshAfterHOBReqUnlocked refreshAfterHOBReqIsUnlocked, Func<Task> refreshCount, bool isStartMarkingDirty) : base(entity, context, isNew: false, isStartMarkingDirty: isStartMarkingDirty, showDeleteConfirmation: true)
        {
            RefreshCount = refreshCount;

            if (hobInvList != null && hobInvList.Any())
            {
                HobInvList = new SpecialisedObservableCollection<LockedHOBInvoicesResponseViewModel>(hobInvList.Select(y => new LockedHOBInvoicesResponseViewModel(y, NavigationContext, null, null, refreshCount, isStartMarkingDirty: false)));

                if (HobInvList != null)
                {
                    foreach (LockedHOBInvoicesResponseViewModel viewModel in HobInvList)
                    {
                        viewModel.SetAllHOBReqSelected += SetAllInvoiceSelectedOnSingleInvoiceSelection;
                    }
                }
                RefreshAfterHOBReqIsUnlocked += refreshAfterHOBReqIsUnlocked;
            }
        }
        #endregion


        #region Command Method
        protected override void RaiseCommandChanges()
        {
            // Null-conditional because the command is created lazily, on the first read of
            // UnlockHOBRequestCommand.
            _unlockHOBRequestCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }

        /// <summary>
        /// Recomputes the parent's select-all tick from its children. For example, with 3 children
        /// and 2 ticked it is false; ticking the third makes All true, so it becomes true. A null
        /// or empty list always gives false.
        /// </summary>
        private void SetAllInvoiceSelectedOnSingleInvoiceSelection()
        {
            if (HobInvList != null && HobInvList.Any())
            {
                if (HobInvList.All(x => x.IsSelectInv))
                {
                    IsSelectAllInv = true;
                }else
                {
                    IsSelectAllInv = false;
                }
            }else
            {
                IsSelectAllInv = false;
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Public entry point so outside code can re-query the unlock command's enabled state after
        /// changing the selection itself.
        /// </summary>
        public void RaiseUnlockCommandChanges()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Copies selectedItem's IsSelectAllInv onto each of its children. It does nothing when the
        /// item has no children.
        /// </summary>
        private void CheckLockedHOBRequest(LockedHOBInvoicesResponseViewModel selectedItem)
        {
            if (selectedItem != null && selectedItem.HobInvList != null && selectedItem.HobInvList.Any())
            {
                foreach (LockedHOBInvoicesResponseViewModel viewModel in selectedItem.HobInvList)
                {
                    // SetBatchSelected writes the field directly, so the children do not call the
                    // parent's recount once each. A single RaiseCommandChanges follows the loop
                    // instead.
                    viewModel.SetBatchSelected(selectedItem.IsSelectAllInv);
                }

                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// Sets IsSelected on the given row, which may differ from this instance, and then
        /// refreshes this instance's commands.
        /// </summary>
        private void ShowCoyLockedInvList(LockedHOBInvoicesResponseViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                selectedItem.IsSelected = true;
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Going through the IsSelected setter means that clearing it also unticks every child of
        /// that row.
        /// </summary>
        private void HideCoyLockedInvList(LockedHOBInvoicesResponseViewModel selectedItem)
        {
            if (selectedItem != null)
            {
                selectedItem.IsSelected = false;
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Raises the IsSelectInv change notification by hand, because the field is written without
        /// going through the setter.
        /// </summary>
        private void SetBatchSelected(bool setBtachSelectValue)
        {
            _isSelectInv = setBtachSelectValue;
            RaisePropertyChanged(() => IsSelectInv);
            RaiseCommandChanges();
        }

        /// <summary>
        /// True only when the row has children and at least one of them is ticked. A null parameter
        /// or a row with no list gives false.
        /// </summary>
        private bool CanUnlockIssueBatchInv(LockedHOBInvoicesResponseViewModel selectedItem)
        {
            return selectedItem != null && selectedItem.HobInvList != null && selectedItem.HobInvList.Any(x => x.IsSelectInv);
        }

        /// <summary>
        /// This only asks for confirmation. The request starts in the Closed callback when the
        /// dialog returns true; any other result, including No, does nothing.
        /// </summary>
        private void UnlockIssueBatchInv(LockedHOBInvoicesResponseViewModel selectedItem)
        {
            var dialogParameters = new DialogParameters
            {
                Content = "Are you sure you want to unlock the selected HOB invoice request(s)?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async (returnValue) =>
                {
                    if (Equals(returnValue, true))
                    {
                        // The request's task is kept in a local and not awaited, so the callback
                        // returns while the unlock is still running.
                        var task = UnlockIssueBatchInvRequest(selectedItem);
                    }
                }

            };
            VMService.DialogService.Confirm(dialogParameters);
        }

        private async Task UnlockIssueBatchInvRequest(LockedHOBInvoicesResponseViewModel selectedItem)
        {
            // Checked again because the ticks can change while the dialog is open. If none remain,
            // nothing is sent and no message appears.
            if (CanUnlockIssueBatchInv(selectedItem))
            {
                UpdateResponse<string> result = null;
                AddIsBusy();
                // RemoveIsBusy runs in finally, so it always pairs with AddIsBusy even when the
                // call throws. A cancellation is swallowed and leaves result null, which leads to
                // the generic failure message below.
                try
                {
                    // Ticked children whose Entity is null contribute no TbrId.
                    UnlockHOBBillingInputBatchRequest request = new UnlockHOBBillingInputBatchRequest()
                    {
                        TbrIds = selectedItem.HobInvList.Where(x => x.Entity != null && x.IsSelectInv).Select(x => x.Entity.TbrId).ToList()
                    };
                    result = await VMService.DataService.AccountsServiceCoreAPI.UnlockHOBBillingInputBatch(request, CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                // A null-free but empty or whitespace Result counts as success. A non-blank Result
                // is treated as the error text and shown to the user as it is.
                if (result != null && string.IsNullOrWhiteSpace(result.Result))
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Invoice(s) unlocked successfully.");
                    if (RefreshAfterHOBReqIsUnlocked != null)
                    {
                        // Both refresh tasks are started before either is awaited, so they run
                        // concurrently.
                        await Task.WhenAll(RefreshAfterHOBReqIsUnlocked(), RefreshCount());
                    }
                }
                else
                {
                    if (result != null && !string.IsNullOrWhiteSpace(result.Result))
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Failure, result.Result);
                    }
                    else
                    {
                        // Reached when result is null, that is, when the call was cancelled or
                        // returned nothing.
                        VMService.DialogService.AlertOnUI(MessageType.Failure, "Invoice unlocked failed.");
                    }
                }
            }

        }
        #endregion


        /// <summary>
        /// Cleans up the children first, then drops the delegates so this row holds no callbacks
        /// into its parent or screen. It then drops the cached commands before running the base
        /// cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (HobInvList != null)
            {
                HobInvList.Cleanup();
                HobInvList = null;
            }

            SetAllHOBReqSelected = null;
            RefreshAfterHOBReqIsUnlocked = null;
            RefreshCount = null;

            _unlockHOBRequestCommand = null;
            _showLockedHOBInvListCommand = null;
            _hideLockedInvListCommand = null;
            _checkLockedHOBInvCommand = null;

            base.Cleanup();
        }
    }
}
