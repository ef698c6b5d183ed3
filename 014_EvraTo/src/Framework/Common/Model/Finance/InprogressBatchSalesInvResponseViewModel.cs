/*
 * Wraps one in-progress sales invoice batch row for binding and, when it is given a batch list,
 * acts as a company-level parent with one child view model per batch. Children report each change
 * to IsSelectBatch through SetAllBatchSelected, and the parent recomputes IsSelectAllBatch from
 * them. CheckIssuBatchInv pushes the parent's IsSelectAllBatch down to every child. The unlock
 * command asks for confirmation, fetches the current user, sends the batch numbers of the selected
 * children to the invoice service, reports the result and then awaits the parent's refresh
 * callback. Cleanup drops the children, callbacks and commands.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using GalaSoft.MvvmLight.Command;
using EvraTo.DataServices.Shared.Contracts.Common;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.DataServices.Shared.Contracts.Accounts;
using System.Threading.Tasks;
using static EvraTo.Framework.Common.ViewModel.Data.Enumerations;

namespace EvraTo.Framework.Common.Model.Finance
{
    public class InprogressBatchSalesInvResponseViewModel : BaseEntityWrapper<InprogressBatchSalesInvResponse>
    {
        /// <summary>
        /// A child invokes this after IsSelectBatch changes, and its parent subscribes to it in the
        /// constructor.
        /// </summary>
        public delegate void SetAllBatchSelectChanged();
        public SetAllBatchSelectChanged? SetAllBatchSelected;
        /// <summary>
        /// This callback is attached only to a parent built with a non-empty batch list, and it is
        /// awaited after a successful unlock.
        /// </summary>
        public delegate Task RefreshAfterBatchUnlocked();
        public RefreshAfterBatchUnlocked? RefreshAfterBatchIsUnlocked;

        #region Private Fields

        /// <summary>
        /// Set to true by ShowCoyLockedInvList and to false by HideCoyLockedInvList.
        /// </summary>
        private bool _isSelected;

        private bool _isSelectAllBatch;

        /// <summary>
        /// Children hold their per-batch selection here, and SetBatchSelected writes it directly so
        /// that the parent callback is skipped.
        /// </summary>
        private bool _isSelectBatch;

        private int _invBatchCnt;

        /// <summary>
        /// Null on children and on any parent built with a null or empty list.
        /// </summary>
        private SpecialisedObservableCollection<InprogressBatchSalesInvResponseViewModel> _batchList;

        /// <summary>
        /// Commands are created lazily by their properties and cleared to null in Cleanup.
        /// </summary>
        private RelayCommand<InprogressBatchSalesInvResponseViewModel> _unlockIssuBatchInvCommand;

        private RelayCommand<InprogressBatchSalesInvResponseViewModel> _showCoyLockedInvListCommand;

        private RelayCommand<InprogressBatchSalesInvResponseViewModel> _hideCoyLockedInvListCommand;

        private RelayCommand<InprogressBatchSalesInvResponseViewModel> _checkIssuBatchInvCommand;
        #endregion

        #region Methods

        /// <summary>
        /// Children are built with no list and no refresh callback, so the hierarchy is only one
        /// level deep and children never refresh anything themselves.
        /// </summary>
        public InprogressBatchSalesInvResponseViewModel(InprogressBatchSalesInvResponse entity, INavigationContext context, List<InprogressBatchSalesInvResponse>? batchList, RefreshAfterBatchUnlocked? refreshAfterBatchIsUnlocked, bool isStartMarkingDirty)
            : base(entity, context, false, isStartMarkingDirty, true)
        {
            // With a null or empty list, BatchList stays null and the refresh callback is not
            // attached, so this object never calls it.
            if (batchList != null && batchList.Any())
            {
                BatchList = new SpecialisedObservableCollection<InprogressBatchSalesInvResponseViewModel>(batchList.Select(y => new InprogressBatchSalesInvResponseViewModel(y, this.NavigationContext, null, null, false)));
                if (this.BatchList != null)
                {
                    foreach (var batch in this.BatchList)
                    {
                        // Every child reports its selection changes back to this parent's handler.
                        batch.SetAllBatchSelected += SetAllBatchSelectedOnSIngleBatchSelection;
                    }
                }
                // Adding to a null delegate field simply assigns the callback.
                this.RefreshAfterBatchIsUnlocked += refreshAfterBatchIsUnlocked;
            }
        }

        /// <summary>
        /// Recomputes the parent's select-all state: for example, with 2 of 3 children selected it
        /// becomes false, and with all 3 it becomes true; a null or empty list also gives false.
        /// </summary>
        private void SetAllBatchSelectedOnSIngleBatchSelection()
        {
            if (this.BatchList != null && this.BatchList.Any())
            {
                if (this.BatchList.All(x => x.IsSelectBatch == true))
                {
                    this.IsSelectAllBatch = true;
                }
                else
                {
                    this.IsSelectAllBatch = false;
                }
            }
            else
            {
                this.IsSelectAllBatch = false;
            }

            // A selection change can flip whether unlock is allowed, so the parent refreshes its
            // command state here.
            RaiseCommandChanges();
        }

        /// <summary>
        /// Called with the parent as its parameter, it copies that parent's IsSelectAllBatch to
        /// every child, so the binding must update IsSelectAllBatch before the command runs.
        /// </summary>
        private void CheckIssuBatchInv(InprogressBatchSalesInvResponseViewModel selectedCoy)
        {
            if (selectedCoy != null && selectedCoy.BatchList != null && selectedCoy.BatchList.Any())
            {
                foreach (var invItem in selectedCoy.BatchList)
                {
                    // Going through SetBatchSelected instead of the IsSelectBatch setter stops
                    // each child from calling back and recomputing the parent in the middle of the
                    // loop.
                    invItem.SetBatchSelected(selectedCoy.IsSelectAllBatch);
                }

                RaiseCommandChanges();
            }
        }

        public void RaiseLockCommandChanges()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Because the field is written directly, the change notification is raised by hand, and it
        /// is raised even when the value is unchanged.
        /// </summary>
        private void SetBatchSelected(bool setBtachSelectValue)
        {
            this._isSelectBatch = setBtachSelectValue;
            RaisePropertyChanged(() => this.IsSelectBatch);

            RaiseCommandChanges();
        }

        private void HideCoyLockedInvList(InprogressBatchSalesInvResponseViewModel selectedCoy)
        {
            if (selectedCoy != null)
            {
                selectedCoy.IsSelected = false;
            }

            RaiseCommandChanges();
        }

        private void ShowCoyLockedInvList(InprogressBatchSalesInvResponseViewModel selectedCoy)
        {
            if (selectedCoy != null)
            {
                selectedCoy.IsSelected = true;
            }

            RaiseCommandChanges();
        }

        /// <summary>
        /// Unlocking needs at least one selected child; for example, with children B1 and B2 where
        /// neither is selected, the result is false.
        /// </summary>
        private bool CanUnlockIssueBatchInv(InprogressBatchSalesInvResponseViewModel selectedCoy)
        {
            return selectedCoy != null && selectedCoy.BatchList != null && selectedCoy.BatchList.Any(x => x.IsSelectBatch);
        }

        /// <summary>
        /// object.Equals treats a null or false dialog result as a refusal. On Yes, the request is
        /// started and not awaited, so the dialog callback returns at once.
        /// </summary>
        private void UnlockIssueBatchInv(InprogressBatchSalesInvResponseViewModel selectedCoy)
        {
            DialogParameters dialogParameters = new()
            {
                Content = "Are you sure you want to unlock the selected batch(es)?",
                CancelButtonContent = "No",
                OkButtonContent = "Yes",
                Closed = async returnValue =>
                {
                    if (object.Equals(returnValue, true))
                    {
                        _ = UnlockIssueBatchInvRequest(selectedCoy);
                    }
                },
            };

            VMService.DialogService.Confirm(dialogParameters);
        }

        private async Task UnlockIssueBatchInvRequest(InprogressBatchSalesInvResponseViewModel selectedCoy)
        {
            // The check runs again because the selection can change while the dialog is open.
            if (CanUnlockIssueBatchInv(selectedCoy))
            {
                string? _currentUserId = null;
                // Each AddIsBusy here is paired with a RemoveIsBusy after the await it covers.
                AddIsBusy();

                User? user = null;
                try
                {
                    user = await VMService.UserSessionData.GetCurrentUser();
                }
                catch (OperationCanceledException) { }

                RemoveIsBusy();

                if (user != null)
                {
                    _currentUserId = user.UserId;
                }

                bool result = false;
                AddIsBusy();
                try
                {
                    UnlockSalesInvoiceRequest unlockSalesInvoiceRequest = new UnlockSalesInvoiceRequest();
                    // Only selected children that have an entity are sent; for example, with B1
                    // and B3 selected and B2 not, batchIds is ["B1", "B3"].
                    unlockSalesInvoiceRequest.batchIds = selectedCoy.BatchList.Where(x => x.Entity != null && x.IsSelectBatch).Select(x => x.Entity!.BatchNo).ToList();
                    unlockSalesInvoiceRequest.userId = _currentUserId;
                    result = await VMService.DataService.InvoiceServiceOMNI.UnlockSalesInvoicesByBatchId(unlockSalesInvoiceRequest, this.CreateCurrentCancelationToken());
                }
                catch (OperationCanceledException) { }
                finally
                {
                    RemoveIsBusy();
                }

                if (result == true)
                {
                    VMService.DialogService.AlertOnUI(MessageType.Success, "Batch(es) unlocked successfully.");

                    // The refresh is awaited only after a success and only when a callback was
                    // attached.
                    if (this.RefreshAfterBatchIsUnlocked != null)
                    {
                        await this.RefreshAfterBatchIsUnlocked();
                    }
                }
                else
                {
                    VMService.DialogService.AlertOnUI(MessageType.Failure, "Batch unlocked failed.");
                }
            }
        }
        #endregion
        #region Protected Methods
        /// <summary>
        /// Only the unlock command has a CanExecute check, so it is the only command refreshed here
        /// before the base refresh.
        /// </summary>
        protected override void RaiseCommandChanges()
        {
            _unlockIssuBatchInvCommand?.RaiseCanExecuteChanged();
            base.RaiseCommandChanges();
        }
        /// <summary>
        /// The children collection is cleaned up and released, and the callbacks and cached
        /// commands are dropped before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (this.BatchList != null)
            {
                this.BatchList.Cleanup();
                this.BatchList = null;
            }
            this.SetAllBatchSelected = null;
            this.RefreshAfterBatchIsUnlocked = null;
            _unlockIssuBatchInvCommand = null;
            _showCoyLockedInvListCommand = null;
            _hideCoyLockedInvListCommand = null;
            _checkIssuBatchInvCommand = null;
            base.Cleanup();
        }
        #endregion

        #region Public Properties

        public bool IsSelected
        {
            get => this._isSelected;
            set
            {
                // Set returns true only when the value actually changes, so repeating the same
                // value does nothing.
                if (Set(() => IsSelected, ref _isSelected, value))
                {
                    // Hiding a parent's list clears its select-all state and pushes false to every
                    // child, so, for example, 2 selected batches both become unselected.
                    if (value == false && this.BatchList != null && this.BatchList.Any())
                    {
                        this.IsSelectAllBatch = false;
                        CheckIssuBatchInv(this);
                    }
                    RaiseCommandChanges();
                }
            }
        }

        public bool IsSelectAllBatch
        {
            get => this._isSelectAllBatch;
            set
            {
                // Setting this alone does not reach the children; CheckIssuBatchInv or the
                // IsSelected setter has to push it down.
                if (Set(() => IsSelectAllBatch, ref _isSelectAllBatch, value))
                {
                    RaiseCommandChanges();
                }
            }
        }

        public bool IsSelectBatch
        {
            get => this._isSelectBatch;
            set
            {
                // The parent is notified only on a real change and only if it has subscribed.
                if (Set(() => IsSelectBatch, ref _isSelectBatch, value))
                {
                    if (this.SetAllBatchSelected != null)
                    {
                        this.SetAllBatchSelected();
                    }
                }
            }
        }

        public int InvBatchCnt
        {
            get => this._invBatchCnt;
            set => Set(() => this.InvBatchCnt, ref this._invBatchCnt, value);
        }

        /// <summary>
        /// Shows successful invoices over all invoices, with null counts read as 0; for example, 3
        /// and 5 give "3/5", both null give "0/0", and a null entity gives "".
        /// </summary>
        public string InvSuccessRatio => this.Entity != null ? this.Entity.SuccessInvCount.GetValueOrDefault().ToString() + "/" + this.Entity.InvCount.GetValueOrDefault().ToString() : "";

        public SpecialisedObservableCollection<InprogressBatchSalesInvResponseViewModel> BatchList
        {
            get { return this._batchList; }
            set { Set(() => BatchList, ref this._batchList, value); }
        }

        /// <summary>
        /// Created on first access with CanUnlockIssueBatchInv as its guard; the other three
        /// commands have no guard and can always run.
        /// </summary>
        public RelayCommand<InprogressBatchSalesInvResponseViewModel> UnlockIssuBatchInvCommand =>
            _unlockIssuBatchInvCommand ?? (_unlockIssuBatchInvCommand = new RelayCommand<InprogressBatchSalesInvResponseViewModel>(UnlockIssueBatchInv, CanUnlockIssueBatchInv));

        public RelayCommand<InprogressBatchSalesInvResponseViewModel> ShowCoyLockedInvListCommand =>
            _showCoyLockedInvListCommand ?? (_showCoyLockedInvListCommand = new RelayCommand<InprogressBatchSalesInvResponseViewModel>(ShowCoyLockedInvList));

        public RelayCommand<InprogressBatchSalesInvResponseViewModel> HideCoyLockedInvListCommand =>
            _hideCoyLockedInvListCommand ?? (_hideCoyLockedInvListCommand = new RelayCommand<InprogressBatchSalesInvResponseViewModel>(HideCoyLockedInvList));

        public RelayCommand<InprogressBatchSalesInvResponseViewModel> CheckIssuBatchInvCommand =>
            _checkIssuBatchInvCommand ?? (_checkIssuBatchInvCommand = new RelayCommand<InprogressBatchSalesInvResponseViewModel>(CheckIssuBatchInv));

        #endregion
    }
}
