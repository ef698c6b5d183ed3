/*
 * Edits the monthly and yearly running-cost drill-down comments for one company and report date in
 * a panel. Refresh takes the company and date from the wrapper entity and sets the labels. Unless
 * the navigation context holds unsaved changes, it loads the comments and the ledger cutoff at the
 * same time. Editing is allowed only while the context is clean and the report date is after the
 * cutoff. Saving is allowed only while the context is dirty, and only if the search selection read
 * through two delegates still matches the loaded company and date. A successful save closes the
 * panel and runs the owner's reload action, and ViewLogs opens the audit log for both comment
 * records.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using EvraTo.Framework.AccountMaintenance.ViewModel.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModel;
using EvraTo.Framework.Common.Services;

namespace EvraTo.Framework.AccountMaintenance.ViewModel.Start.Analysis
{
    public class RunningCostDrillDownCommentsViewModel : BaseDetailsViewModel<RunningCostDrillDownCommentsDetailsWrapperViewModel>
    {
        #region Private Members
        private string _coyId;
        private DateTime? _reportDate;
        /// <summary>
        /// Both delegates are read at save time and compared with the loaded company and date.
        /// </summary>
        private Func<string> _rcSelectedCoyId;
        private Func<DateTime?> _rcSelectedreportDate;
        /// <summary>
        /// Supplied by the owner and invoked after a successful save; Cleanup sets it to null.
        /// </summary>
        private Action GetRunningCostDrillDownComments;
        /// <summary>
        /// True only when the last load returned at least one non-blank comment. This lets a save
        /// go through even when both comments are now blank.
        /// </summary>
        private bool _isEdit;
        /// <summary>
        /// Stays null until a cutoff loads, and a null cutoff makes CanExecuteEdit false.
        /// </summary>
        private DateTime? _ledgerCutoff;
        private bool _isCommentsEnable;
        private string _monthlyLabel;
        private string _yearlyLabel;
        private RelayCommand _saveCommand;
        private RelayCommand _closeCommand;
        private RelayCommand _editCommand;
        private RelayCommand _viewLogsCommand;
        #endregion Private Members

        #region Properties
        public bool IsCommentsEnable { get { return _isCommentsEnable; } set { Set(() => IsCommentsEnable, ref _isCommentsEnable, value); } }
        public string MonthlyLabel { get { return _monthlyLabel; } set { Set(() => MonthlyLabel, ref _monthlyLabel, value); } }

        public string YearlyLabel { get { return _yearlyLabel; } set { Set(() => YearlyLabel, ref _yearlyLabel, value); } }

        /// <summary>
        /// CanExecute is re-queried through the IsDirtyChanged handler, not by RaiseCommandChanges.
        /// </summary>
        public RelayCommand SaveCommand { get => _saveCommand ?? (_saveCommand = new RelayCommand(ExecuteSaveAsync, CanExecuteSave)); }
        public RelayCommand CloseCommand { get => _closeCommand ?? (_closeCommand = new RelayCommand(Close)); }
        public RelayCommand EditCommand { get => _editCommand ?? (_editCommand = new RelayCommand(ExecuteEdit, CanExecuteEdit)); }
        public RelayCommand ViewLogsCommand { get => _viewLogsCommand ?? (_viewLogsCommand = new RelayCommand(ViewLogs)); }
        #endregion Properties

        #region Constructors
        /// <summary>
        /// The handler is attached only when a context exists, and Cleanup detaches it.
        /// </summary>
        public RunningCostDrillDownCommentsViewModel(INavigationContext context, bool isVisible, Func<string> rcSelectedCoyId, Func<DateTime?> rcSelectedReportDate, Action getRunningCostDrillDownComments) : base(context, "Show Comments", "Show Comments")
        {
            IsVisible = isVisible;
            MonthlyLabel = "Monthly";
            YearlyLabel = "Yearly";
            _rcSelectedCoyId = rcSelectedCoyId;
            _rcSelectedreportDate = rcSelectedReportDate;
            GetRunningCostDrillDownComments = getRunningCostDrillDownComments;
            if (NavigationContext != null)
            {
                NavigationContext.IsDirtyChanged += NavigationContext_IsDirtyChanged;
            }
        }
        #endregion
        #region Methods
        /// <summary>
        /// A null entity leaves every field and label unchanged.
        /// </summary>
        protected override async Task Refresh(RunningCostDrillDownCommentsDetailsWrapperViewModel entity, System.Threading.CancellationToken token)
        {
            if (entity != null)
            {
                _coyId = entity.CoyId;
                _reportDate = entity.RCSelectedDate;

                // "MMM yyyy" gives the culture's abbreviated month and a four-digit year, and a
                // null date falls back to the plain labels.
                MonthlyLabel = _reportDate.HasValue ? "Monthly (" + _reportDate.Value.ToString("MMM yyyy") + ")" : "Monthly";
                YearlyLabel = _reportDate.HasValue ? "Yearly (" + _reportDate.Value.ToString("yyyy") + ")" : "Yearly";
                // Every refresh turns comment editing off until the Edit command runs again.
                IsCommentsEnable = false;
                // Skipped while dirty, so unsaved text is not overwritten; the ledger cutoff is
                // then not reloaded either.
                if (NavigationContext != null && !NavigationContext.IsDirty)
                {
                    // The two loads run concurrently, and each adds and removes its own busy mark.
                    await Task.WhenAll(GetCommentsDetailAsync(), GetLedgerCutOffDateAsync());
                }
            }
        }

        protected override void Reset()
        {

        }

        private async Task GetCommentsDetailAsync()
        {
            if (Entity != null)
            {
                RunningCostDrillDownCommentsDetails request = new RunningCostDrillDownCommentsDetails()
                {
                    CoyId = _coyId,
                    RCSelectedDate = _reportDate
                };

                RunningCostDrillDownCommentsDetails response = null;

                var token = GetCurrentCancellationToken();

                AddIsBusy();

                try
                {
                    response = await VMService.DataService.AccountsServiceCoreAPI.GetRunningCostDrillDownCommentsDetails(request, token);
                }
                catch (OperationCanceledException)
                {

                }
                finally
                {
                    RemoveIsBusy();
                }

                // The company and date come from the fields, and the record ids are taken from the
                // response.
                if (response != null && Entity.Entity != null)
                {
                    Entity.Entity.CoyId = _coyId;
                    Entity.Entity.RCSelectedDate = _reportDate;
                    Entity.Entity.MonthlyComment = response.MonthlyComment;
                    Entity.Entity.YearlyComment = response.YearlyComment;
                    Entity.Entity.MonthlyRdcId = response.MonthlyRdcId;
                    Entity.Entity.YearlyRdcId = response.YearlyRdcId;
                }

                else if (Entity.Entity != null)
                {
                    // Reached when the call was cancelled or returned null. Only the comment text
                    // is cleared, and the record ids from an earlier load stay.
                    Entity.Entity.MonthlyComment = null;
                    Entity.Entity.YearlyComment = null;
                }
                // A response whose monthly comment is whitespace and whose yearly comment is null
                // gives false, the same as no response.
                _isEdit = (response == null || (string.IsNullOrWhiteSpace(response.MonthlyComment) && string.IsNullOrWhiteSpace(response.YearlyComment))) ? false : true;
                RaisePropertyChanged(() => Entity.Entity);
                Entity.SetStartMarkDirty();
                // The report date may have changed, so the edit command's state is re-evaluated.
                RaiseCommandChanges();
            }
        }

        #region Save Comments
        public bool CanExecuteSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        private async void ExecuteSaveAsync()
        {
            // A DateTime? comparison is true when both values are null and false when only one is.
            // A mismatch shows a warning and saves nothing.
            bool isCoyIdEqual = _rcSelectedCoyId.Invoke() == _coyId;
            bool isDateEqual = _rcSelectedreportDate.Invoke() == _reportDate;
            if (isCoyIdEqual && isDateEqual)
            {
                var canSave = _isEdit ? true : Entity != null && (!string.IsNullOrWhiteSpace(Entity.MonthlyComment) || !string.IsNullOrWhiteSpace(Entity.YearlyComment));   // if gets Comments its an update call without any changes in existing comments that doesn't enter in the modifiedcomments list in wrapper and no upsert happens 
                // If nothing was loaded and both comments are blank, nothing happens and no
                // message appears.
                if (CanExecuteSave() && Entity != null && canSave)
                {
                    var token = GetCurrentCancellationToken();
                    RunningCostDrillDownCommentsDetails request = new RunningCostDrillDownCommentsDetails()
                    {
                        CoyId = _coyId,
                        RCSelectedDate = _reportDate,
                        MonthlyComment = (Entity.MonthlyComment ?? "").Trim(),
                        YearlyComment = (Entity.YearlyComment ?? "").Trim()
                    };
                    bool result = false;

                    AddIsBusy();
                    try
                    {
                        result = await VMService.DataService.AccountsServiceCoreAPI.SaveRunningCostDrillDownCommentsDetails(request, token);
                    }
                    catch (Exception)
                    {

                    }
                    finally
                    {
                        RemoveIsBusy();
                    }
                    if (result)
                    {
                        VMService.DialogService.AlertOnUI(MessageType.Info, "Comments saved successfully.");

                        // The panel is hidden and the entity's dirty state cleared before the
                        // owner's reload action is invoked.
                        Close();
                        GetRunningCostDrillDownComments.Invoke();
                    }
                }
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Search parameter are changed, please search again .");
            }
        }

        private void NavigationContext_IsDirtyChanged(object sender, EventArgs e)
        {
            // Null until SaveCommand is first read, so there is nothing to re-query before then.
            if (_saveCommand != null)
            {
                _saveCommand.RaiseCanExecuteChanged();
            }
        }

        private void Close()
        {
            // Leaves the entity's values as they are but clears its dirty state.
            IsVisible = false;
            if (Entity != null)
            {
                Entity.ClearIsDirty();
            }
        }
        #endregion
        #region Edit Comments
        public bool CanExecuteEdit()
        {
            // The lifted comparison is false when either date is null or the two are equal, so
            // editing needs a report date strictly later than a loaded cutoff.
            return (NavigationContext != null && !NavigationContext.IsDirty) && (_reportDate > _ledgerCutoff);
        }
        private void ExecuteEdit()
        {
            if (CanExecuteEdit())
            {
                IsCommentsEnable = true;
            }
        }
        #endregion
        /// <summary>
        /// Only the edit command is raised here, because the save command follows IsDirtyChanged.
        /// </summary>
        public void RaiseCommandChanges()
        {
            if (_editCommand != null)
            {
                _editCommand.RaiseCanExecuteChanged();
            }
        }

        private async Task GetLedgerCutOffDateAsync()
        {
            EvraTo.Contracts.DtoClasses.AccountingCompanyMain response = null;

            var token = GetCurrentCancellationToken();

            AddIsBusy();

            try
            {
                response = await VMService.DataService.AccountsServiceCoreAPI.GetAccountingCompanyPeriodEndDetail(_coyId, token);
            }
            catch (OperationCanceledException)
            {

            }
            finally
            {
                RemoveIsBusy();
            }

            if (response != null)
            {
                // A cancelled or null response keeps the cutoff from the previous load.
                _ledgerCutoff = response.GeneralLedgerCutoff;
            }
            RaiseCommandChanges();
        }

        private void ViewLogs()
        {
            // The list holds both ids, even null ones, whenever the entity is present, and is
            // empty otherwise.
            List<string> rdcids = new List<string>();
            if (Entity != null && Entity.Entity != null)
            {
                rdcids.Add(Entity.Entity.MonthlyRdcId);
                rdcids.Add(Entity.Entity.YearlyRdcId);
            }
            VMService.ModuleNavigationService.AccountMaintenance.NavigateToRunningCostDrillDownCommentsLogs(NavigationContext, rdcids, _coyId, _reportDate);
        }

        public override void Cleanup()
        {
            if (NavigationContext != null)
            {
                // Detached here so the context no longer calls back into this instance after
                // cleanup.
                NavigationContext.IsDirtyChanged -= NavigationContext_IsDirtyChanged;
            }
            GetRunningCostDrillDownComments = null;
            _saveCommand = null;
            _closeCommand = null;
            _editCommand = null;
            _viewLogsCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
