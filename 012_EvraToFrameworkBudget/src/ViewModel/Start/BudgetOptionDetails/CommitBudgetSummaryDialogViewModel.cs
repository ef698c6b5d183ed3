/*
 * Drives a dialog that shows a budget option's summary and sends it to finance, either as a draft
 * or as a final commit. Refresh reads the mode, the already-committed flag and the option id from
 * a parameter dictionary, then loads the summary into BudgetOptionDetails. The commit command runs
 * Save, which blocks re-entry and shows the busy state. Save calls ExecuteCommitBudgetAsync, which
 * asks before overwriting a committed budget, and that calls CommitBudget. CommitBudget validates,
 * calls the draft or commit service, and on success broadcasts refresh messages and closes. Both
 * the load and the commit replace the current cancellation token before calling the service.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Messaging;
using GalaSoft.MvvmLight.Messaging;
using GalaSoft.MvvmLight.Command;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.DataServiceContracts.Custom.Budget;
using EvraTo.Framework.Common.Module.ViewModelBase;
using System.Threading;

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails
{
    public class CommitBudgetSummaryDialogViewModel : BaseNavigationViewModel
    {
        /// <summary>
        /// Set only by Refresh from the "BudgetOptionId" entry; GetBudgetOptionDetail passes it to
        /// the summary lookup.
        /// </summary>
        private string _budgetOptionId;

        private BudgetOptionGeneralDetailViewModel _budgetOptionDetails;
        public BudgetOptionGeneralDetailViewModel BudgetOptionDetails
        {
            get { return _budgetOptionDetails; }
            set { Set(() => BudgetOptionDetails, ref _budgetOptionDetails, value); }
        }

        /// <summary>
        /// Chooses the draft service call and the draft wording of the alerts; CommitBudget reads
        /// the field directly, which holds the same value as the property.
        /// </summary>
        private bool _isCommitDraft;
        public bool IsCommitDraft
        {
            get { return _isCommitDraft; }
            set { Set(() => IsCommitDraft, ref _isCommitDraft, value); }
        }

        /// <summary>
        /// True when Refresh was told the budget is already committed; ExecuteCommitBudgetAsync
        /// then asks for confirmation before committing.
        /// </summary>
        private bool _isBudgetCommitted;

        RelayCommand _commitBudgetCommand;
        /// <summary>
        /// Created lazily on first access; Cleanup clears the field, so a later access would build
        /// a new command.
        /// </summary>
        public RelayCommand CommitBudgetCommand =>
            _commitBudgetCommand ?? (_commitBudgetCommand = new RelayCommand(async () => await Save()));

        /// <summary>
        /// Set while Save runs, so a second invocation during a commit returns at once.
        /// </summary>
        private bool _isExcecuting = false;

        public CommitBudgetSummaryDialogViewModel()
            : base("Summary", "Summary")
        {
            // Sample data seen only in the designer; at run time the details come from
            // GetBudgetOptionDetail.
            if (IsInDesignMode)
            {
                var designDetails = new BudgetOptionGeneralDetailViewModel();
                designDetails.Entity = new EvraTo.Contracts.Custom.Budget.BudgetOptionGeneralDetail();
                designDetails.ChartOfAccount = "ChartOfAccount";
                BudgetOptionDetails = designDetails;
            }
        }

        private async Task CommitBudget()
        {
            // Cancels any earlier request still holding the current token, then creates a fresh
            // token for this call.
            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // When details are missing or fail their own validation, nothing is sent and no alert
            // is shown.
            if (BudgetOptionDetails != null && BudgetOptionDetails.Validate())
            {
                bool outPut = false;
                try
                {
                    if (_isCommitDraft)
                    {
                        outPut = await VMService.DataService.AccountsServiceCoreAPI.DraftBudgetToFinance(BudgetOptionDetails.Entity, token);
                    }
                    else
                    {
                        outPut = await VMService.DataService.AccountsServiceCoreAPI.CommitBudgetToFinance(BudgetOptionDetails.Entity, token);
                    }
                }
                catch (OperationCanceledException) { }
                finally { }

                // A cancelled call is swallowed above and leaves outPut false, so it reaches the
                // failure alert below.
                if (outPut)
                {
                    if (_isCommitDraft)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Draft budget committed sucessfully.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Success, "Budget committed sucessfully.");
                    }

                    // Tells the start and tab view models to reload. The key is the navigation
                    // context's ID when a context exists, otherwise this view model's own ID.
                    Messenger.Default.Send(new EntityChangedMessage<BudgetOptionStartViewModel>(
                        new BudgetOptionStartViewModel(), ChangeTypes.Refresh, NavigationContext != null ? NavigationContext.ID : ID));

                    Messenger.Default.Send(new EntityChangedMessage<BudgetDetailsTabViewModel>(
                        new BudgetDetailsTabViewModel(), ChangeTypes.Refresh, NavigationContext != null ? NavigationContext.ID : ID));

                    Messenger.Default.Send<NotificationMessage>(new NotificationMessage("BudgetCommitted"));

                    RemoveIsBusy();
                    CloseAfterSave();
                }
                else
                {
                    if (_isCommitDraft)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to commit draft budget.");
                    }
                    else
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Error, "Failed to commit budget.");
                    }
                }
            }
        }

        private async Task Save()
        {
            // A second click while a commit is in progress does nothing.
            if (_isExcecuting)
            {
                return;
            }

            AddIsBusy();

            try
            {
                _isExcecuting = true;

                await ExecuteCommitBudgetAsync();
            }
            finally
            {
                // Reset in finally, so a thrown exception neither leaves later clicks ignored nor
                // keeps the busy state on.
                _isExcecuting = false;
                RemoveIsBusy();
            }
        }

        private async Task ExecuteCommitBudgetAsync()
        {
            // Overwriting an existing commit needs the user's consent; a budget not yet committed
            // is sent straight away.
            if (_isBudgetCommitted)
            {
                var dialogParameters = new DialogParameters()
                {
                    Content = "Are you sure you want to overwrite the committed budget as draft?",
                    CancelButtonContent = "No",
                    OkButtonContent = "Yes",
                    Closed = async (value) =>
                    {
                        // The dialog result arrives as an object, and only a boxed true counts as
                        // Yes. No, null or any other value closes the dialog without committing.
                        if (Equals(value, true))
                        {
                            await CommitBudget();
                        }
                        else
                        {
                            RemoveIsBusy();
                            CloseAfterSave();
                        }
                    }
                };

                VMService.DialogService.Confirm(dialogParameters);
            }
            else
            {
                await CommitBudget();
            }
        }

        private async Task GetBudgetOptionDetail(CancellationToken token)
        {
            // Paired with RemoveIsBusy in finally, so the busy state clears even when the lookup
            // throws.
            AddIsBusy();

            EvraTo.Contracts.Custom.Budget.BudgetOptionGeneralDetail tempBudgetOptionGeneralDetail = null;

            try
            {
                tempBudgetOptionGeneralDetail = await VMService.DataService.AccountsServiceCoreAPI.GetGeneralBudgetSummaryById(_budgetOptionId, token);
            }
            catch (OperationCanceledException) { }
            finally
            {
                RemoveIsBusy();
            }

            // A null result, including the one left by a cancelled call, keeps the existing
            // details unchanged.
            if (tempBudgetOptionGeneralDetail != null)
            {
                BudgetOptionDetails = new BudgetOptionGeneralDetailViewModel(tempBudgetOptionGeneralDetail, NavigationContext, false, true);
                BudgetOptionDetails.SetStartMarkDirty();
            }
        }

        protected override async void Refresh(object parameter)
        {
            // The parameter must be a Dictionary<string, object> holding all three keys read
            // below. A missing key makes the indexer throw KeyNotFoundException, while a value of
            // the wrong type is skipped.
            var parameters = (Dictionary<string, object>)parameter;

            if (parameters["IsCommitDraft"] is bool)
            {
                IsCommitDraft = (bool)parameters["IsCommitDraft"];

                // The title follows the mode: "Summary" for a final commit, "Draft Summary" for a
                // draft.
                if (IsCommitDraft == false)
                {
                    Title = "Summary";
                }
                else
                {
                    Title = "Draft Summary";
                }
            }

            if (parameters["IsBudgetCommitted"] is bool)
            {
                _isBudgetCommitted = (bool)parameters["IsBudgetCommitted"];
            }

            if (parameters["BudgetOptionId"] is string)
            {
                _budgetOptionId = parameters["BudgetOptionId"] as string;
            }

            ReleaseCurrentCancelationToken();
            var token = CreateCurrentCancelationToken();

            // The details finish loading before base.Refresh runs.
            await Task.WhenAll(new[] { GetBudgetOptionDetail(token) });

            base.Refresh(parameter);
        }

        public override void Cleanup()
        {
            // Cleans up the child view model before dropping the reference to it.
            if (BudgetOptionDetails != null)
            {
                BudgetOptionDetails.Cleanup();
                BudgetOptionDetails = null;
            }

            _commitBudgetCommand = null;
            base.Cleanup();
        }
    }
}
