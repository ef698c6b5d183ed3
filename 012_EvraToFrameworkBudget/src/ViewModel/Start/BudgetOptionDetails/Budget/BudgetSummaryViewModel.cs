/*
 * Loads and shows the summary of one budget option and manages its editable note. The constructor
 * stores the option id, the view id and the bid status, reads the user's permission, and calls
 * Initialise. Initialise runs five service loads at once under one cancellation token: cost rows,
 * the note, completion status, header status and a partial-crew-data flag. Cost rows become one
 * grid row per description, year columns with footer totals, chart slices for the earliest year,
 * and summed totals. CanSave reads the completion and status values that these loads fill in. A
 * Messenger notification reloads completion status, and Cleanup unregisters it and releases the
 * child view models.
 */
using GalaSoft.MvvmLight;
using GalaSoft.MvvmLight.Command;
using GalaSoft.MvvmLight.Messaging;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using EvraTo.Framework.Budget.ViewModel.Start.Data;
using EvraTo.Framework.Common.Model;
using EvraTo.Framework.Common.Model.Finance;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.Services;
using EvraTo.Framework.Common.Services.Default;
using EvraTo.Framework.Common.ViewModel;
using BudgetSummaryDetail = EvraTo.Contracts.Custom.Budget.BudgetSummaryDetail;

/// <summary>
/// File contains view model class BudgetSummaryViewModel for Budget Summary Page
/// </summary>

namespace EvraTo.Framework.Budget.ViewModel.Start.BudgetOptionDetails.Budget
{
    /// <summary>
    /// View model class BudgetSummaryViewModel for Budget Summary Page
    /// </summary>
    public class BudgetSummaryViewModel : BaseViewModel
    {
        #region Member variables

        /// <summary>
        /// Local variable budget option Id
        /// </summary>
        private string _budgetOptionId;

        /// <summary>
        /// Local variables for current type
        /// </summary>
        private string _summaryViewId;

        /// <summary>
        /// Local variables for current type
        /// </summary>
        private BidRequestStatus? _bidStatus;

        /// <summary>
        /// Stores the status whether the detail view has been marked as completed
        /// </summary>
        private bool _isMarkedAsCompleted;

        /// <summary>
        /// Order budget status description
        /// </summary>
        private string _budgetStatus;

        /// <summary>
        /// Stores low total operational on budget
        /// </summary>
        private decimal _operationalLowTotal;

        /// <summary>
        /// Stores average total operational on budget
        /// </summary>
        private decimal _operationalAverageTotal;

        /// <summary>
        /// Stores high total operational on budget
        /// </summary>
        private decimal _operationalHighTotal;

        /// <summary>
        /// Stores the value for budget status description
        /// </summary>
        private string _budgetCompletionStatusDescription;

        /// <summary>
        /// Stores a value representing budget Notes.
        /// </summary>
        private BudgetSummaryNotesDetailViewModel _budgetNotesDetail;

        /// <summary>
        /// Local variable for is note editable status
        /// </summary>
        private bool _isNoteEditable;

        /// <summary>
        /// Backing field for IsColumnLoaded. It is false while ColumnList is being rebuilt and true
        /// once the columns are in place.
        /// </summary>
        private bool _isColumnLoaded;

        /// <summary>
        /// Local variable for budget Cost 
        /// </summary>
        private decimal _perDayTotal;

        /// <summary>
        /// Local variable for budget Cost 
        /// </summary>
        private decimal _perMonthTotal;

        /// <summary>
        /// Local variable for budget Cost 
        /// </summary>
        private decimal _perYearTotal;

        /// <summary>
        /// Local collection for budget Details
        /// </summary>
        private SpecialisedObservableCollection<BudgetSummaryDetailWrapperViewModel>
            _budgetSummaryDetails;

        /// <summary>
        /// Local collection for budget Details
        /// </summary>
        private SpecialisedObservableCollection<BudgetSummaryDetailWrapperViewModel>
            _budgetSummaryDetailsForChart;

        /// <summary>
        /// Local variable for table column list
        /// </summary>
        private SpecialisedObservableCollection<CostsGenericColumn> _columnList;

        /// <summary>
        /// Backing field for HeaderName. It is built in the constructor from the header name passed
        /// in.
        /// </summary>
        private string _headerName;

        /// <summary>
        /// Backing field for HasRights. It holds the permission read in the constructor and limits
        /// when the note can be edited.
        /// </summary>
        private bool _hasRights;

        /// <summary>
        /// Backing field for ShowPartialDataSavedNote. It is filled by SetShowPartialDataSavedNote
        /// during Initialise.
        /// </summary>
        private bool _showPartialDataSavedNote;

        /// <summary>
        /// Member variable for command for save note 
        /// </summary>
        private RelayCommand _saveNoteCommand;

        /// <summary>
        /// Member variable for command for edit note 
        /// </summary>
        private RelayCommand _editNoteCommand;

        /// <summary>
        /// Member variable for command for cancel edit note 
        /// </summary>
        private RelayCommand _cancelEditNoteCommand;

        #endregion

        #region Properties

        /// <summary>
        /// budget Low Total Cost Property
        /// </summary>
        public decimal OperationalLowTotal
        {
            get
            {
                return _operationalLowTotal;
            }
            set
            {
                Set(() => OperationalLowTotal, ref _operationalLowTotal, value);
            }
        }

        /// <summary>
        /// budget Average Total Cost Property
        /// </summary>
        public decimal OperationalAverageTotal
        {
            get
            {
                return _operationalAverageTotal;
            }
            set
            {
                Set(() => OperationalAverageTotal, ref _operationalAverageTotal, value);
            }
        }

        /// <summary>
        /// budget High Total Cost Property
        /// </summary>
        public decimal OperationalHighTotal
        {
            get
            {
                return _operationalHighTotal;
            }
            set
            {
                Set(() => OperationalHighTotal, ref _operationalHighTotal, value);
            }
        }


        /// <summary>
        /// Budget budget status description
        /// </summary>
        public string BudgetCompletionStatusDescription
        {
            get
            {
                return _budgetCompletionStatusDescription;
            }
            set
            {
                Set(() => BudgetCompletionStatusDescription, ref _budgetCompletionStatusDescription, value);
                // The save command's CanExecute depends on completion state, so the command is
                // refreshed after each change to this description.
                RaiseCommandChanges();
            }
        }

        /// <summary>
        /// budget summary notes detail
        /// </summary>
        public BudgetSummaryNotesDetailViewModel BudgetNotesDetail
        {
            get
            {
                return _budgetNotesDetail;
            }
            set
            {
                Set(() => BudgetNotesDetail, ref _budgetNotesDetail, value);
            }
        }

        /// <summary>
        /// Whether the budget note is editable
        /// </summary>
        public bool IsNoteEditable
        {
            get
            {
                return _isNoteEditable;
            }
            set
            {
                Set(() => IsNoteEditable, ref _isNoteEditable, value);
            }
        }

        /// <summary>
        /// Goes false before SetSummaryDetailsAsync rebuilds ColumnList and true after, so bindings
        /// can tell when the column set is complete.
        /// </summary>
        public bool IsColumnLoaded
        {
            get
            {
                return _isColumnLoaded;
            }
            set
            {
                Set(() => IsColumnLoaded, ref _isColumnLoaded, value);
            }
        }

        /// <summary>
        /// budget Costs
        /// </summary>
        public decimal PerDayTotal
        {
            get
            {
                return _perDayTotal;
            }
            set
            {
                Set(() => PerDayTotal, ref _perDayTotal, value);
            }
        }

        /// <summary>
        /// budget Costs
        /// </summary>
        public decimal PerMonthTotal
        {
            get
            {
                return _perMonthTotal;
            }
            set
            {
                Set(() => PerMonthTotal, ref _perMonthTotal, value);
            }
        }

        /// <summary>
        /// budget Costs
        /// </summary>
        public decimal PerYearTotal
        {
            get
            {
                return _perYearTotal;
            }
            set
            {
                Set(() => PerYearTotal, ref _perYearTotal, value);
            }
        }

        /// <summary>
        /// budget Details
        /// </summary>
        public SpecialisedObservableCollection<BudgetSummaryDetailWrapperViewModel> BudgetSummaryDetails
        {
            get
            {
                return _budgetSummaryDetails;
            }
            set
            {
                Set(() => BudgetSummaryDetails, ref _budgetSummaryDetails, value);
            }
        }

        /// <summary>
        /// budget Details
        /// </summary>
        public SpecialisedObservableCollection<BudgetSummaryDetailWrapperViewModel>
            BudgetSummaryDetailsForChart
        {
            get
            {
                return _budgetSummaryDetailsForChart;
            }
            set
            {
                Set(() => BudgetSummaryDetailsForChart, ref _budgetSummaryDetailsForChart, value);
            }
        }

        /// <summary>
        /// budget summary Columns
        /// </summary>
        public SpecialisedObservableCollection<CostsGenericColumn> ColumnList
        {
            get
            {
                return _columnList;
            }
            set
            {
                Set(() => ColumnList, ref _columnList, value);
            }
        }

        /// <summary>
        /// Display title. For example, "crew" becomes " Crew Summary", keeping the leading space
        /// that FirstCharToUpper adds.
        /// </summary>
        public string HeaderName
        {
            get
            {
                return _headerName;
            }
            set
            {
                Set(() => HeaderName, ref _headerName, value);
            }
        }

        /// <summary>
        /// Set once in the constructor, before Initialise runs. EditNote and the note loader both
        /// read it.
        /// </summary>
        public bool HasRights
        {
            get
            {
                return _hasRights;
            }
            set
            {
                Set(() => HasRights, ref _hasRights, value);
            }
        }

        /// <summary>
        /// Holds the service answer about partial crew data for this budget option. It keeps its
        /// old value if that request is cancelled.
        /// </summary>
        public bool ShowPartialDataSavedNote
        {
            get
            {
                return _showPartialDataSavedNote;
            }
            set
            {
                Set(() => ShowPartialDataSavedNote, ref _showPartialDataSavedNote, value);
            }
        }

        /// <summary>
        /// Property SaveNoteCommand
        /// </summary>
        public RelayCommand SaveNoteCommand
        {
            get
            {
                // Created on first access with CanSave as its guard. Cleanup clears the field, so
                // a later get builds a new command.
                return _saveNoteCommand ?? (_saveNoteCommand
                 = new RelayCommand(SaveNote, CanSave));
            }
        }

        /// <summary>
        /// Property EditNoteCommand
        /// </summary>
        public RelayCommand EditNoteCommand
        {
            get
            {
                // Created lazily. EditNote only unlocks the note when the user has rights.
                return _editNoteCommand ?? (_editNoteCommand
                 = new RelayCommand(EditNote));
            }
        }

        /// <summary>
        /// Property CancelEditNoteCommand
        /// </summary>
        public RelayCommand CancelEditNoteCommand
        {
            get
            {
                // Created lazily. Running it throws away unsaved note edits by reloading the note
                // from the service.
                return _cancelEditNoteCommand ?? (_cancelEditNoteCommand
                 = new RelayCommand(CancelEditNote));
            }
        }
        #endregion Properties

        #region Constructor

        /// <summary>
        /// Parameterless constructor
        /// </summary>
        public BudgetSummaryViewModel() : base(NavigationContext.DesignContext())
        {
            // The design context lets the designer build this view model without services, and
            // sample data is only added there.
            if (IsInDesignMode)
            {
                GetDesignTimeData();
            }
        }

        /// <summary>
        /// Constructor with Navigation context
        /// </summary>
        /// <param name="context"></param>
        public BudgetSummaryViewModel(INavigationContext context, BudgetOptionDetailWrapperViewModel obj, string viewId, string headerName, string accountId
           )
            : base(context)
        {
            // Design-time data and a header are set before any real values are assigned.
            if (IsInDesignMode)
            {
                GetDesignTimeData();
                HeaderName = FirstCharToUpper(headerName) + " Summary";
            }

            // When no view id is given, the account id is used instead. It then serves as the view
            // id in every summary, note and completion request.
            if (viewId == null)
            {
                viewId = accountId;
            }

            // These two values, together with _summaryViewId, identify what all later service
            // calls load and feed the save guard in CanSave.
            _budgetOptionId = obj?.BudgetOptionId;
            _bidStatus = obj?.BidRequestStatus;
            _summaryViewId = viewId;


            // Subscribes to module-wide notifications, and OnBudgetCompletionStatusChanged picks
            // out the one it handles. Cleanup must unregister this, or the Messenger keeps calling
            // this instance.
            Messenger.Default.Register<NotificationMessage>(this,
                                    OnBudgetCompletionStatusChanged);

            HeaderName = FirstCharToUpper(headerName) + " Summary";
            // One of two security keys is chosen, depending on whether the bid request type is
            // ClientBudget, and its Permission becomes HasRights. This has to run before
            // Initialise, which copies HasRights into IsNoteEditable.
            HasRights = VMService.ModuleService.GetSecurityKey("Budget", obj.BidRequestType == BudgetBidRequestType.ClientBudget ? "F4B21490-AFBC-4A86-B71D-9AF504EF2406" : "B0245633-A1A3-4397-9A35-F9CCB2E0F7F3").Permission;
            // Initialise is async void, so the constructor returns while the service loads are
            // still running.
            Initialise();
        }



        #endregion Constructor

        #region Private Methods


        /// <summary>
        /// Method to check whether the model is ready for save 
        /// </summary>
        /// <returns></returns>
        private bool CanSave()
        {
            // Save is allowed only when the context is dirty, the detail is not marked completed,
            // the bid is not BudgetCompleted, and the header status differs from the descriptions
            // of Accepted, Rejected and Cancelled. Before the header has loaded, _budgetStatus is
            // null and passes those three checks.
            return NavigationContext != null && NavigationContext.IsDirty && !_isMarkedAsCompleted
                && _bidStatus != BidRequestStatus.BudgetCompleted && _budgetStatus != EnumsHelper.GetDescription(BudgetOptionStatus.Accepted) && _budgetStatus != EnumsHelper.GetDescription(BudgetOptionStatus.Rejected) && _budgetStatus != EnumsHelper.GetDescription(BudgetOptionStatus.Cancelled);
        }

        /// <summary>
        /// Method to set value when message is generated from module
        /// </summary>
        /// <param name="notificationMessage">Notification Message</param>
        private async void OnBudgetCompletionStatusChanged(NotificationMessage notificationMessage)
        {
            // Notifications with any other text are ignored, and this one triggers a fresh
            // completion-status request with a new token.
            if (notificationMessage.Notification.Equals("BudgetCompletionStatusChanged"))
            {
                //Update to latest status
                await SetBudgetCompletionStatusAsync(CreateCurrentCancelationToken());
            }
        }

        /// <summary>
        /// Method to set Budget completion status
        /// </summary>
        private async Task SetBudgetCompletionStatusAsync(CancellationToken token)
        {
            // AddIsBusy and RemoveIsBusy are paired through finally, so the busy indicator is
            // released even when the request is cancelled.
            AddIsBusy();
            // Asks for the completion statuses of the Summary menu item of this budget option,
            // matched both by account code and by cost element id.
            BudgetCompletionStatusResquest resquest = new BudgetCompletionStatusResquest()
            {
                BudgetId = _budgetOptionId,
                BudgetCostElemetId = _summaryViewId,
                NodeType = BudgetNodeType.BudgetOption,
                MenuItemType = BudgetMenuItemType.Summary,
                IsFetchByAccountCode = true,
                IsFetchByBudgetCostElemetId = true
            };
            List<BudgetCompletionStatusResponse> response = null;
            try
            {
                // A cancelled request is swallowed and leaves response null, which then counts as
                // not completed.
                response = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetCompletionStatus(resquest, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // Completed means every returned status is neither YetToCompleted nor InProgress, and
            // NotApplicable always qualifies. For example, statuses {NotApplicable, InProgress}
            // give false, while an empty list gives true because All holds on no items.
            _isMarkedAsCompleted = (response != null && response.All(status =>
                                                            ((status.BdgCompletionStatus != BudgetCompletionStatus.YetToCompleted && status.BdgCompletionStatus != BudgetCompletionStatus.InProgress) ||
                                                              status.BdgCompletionStatus == BudgetCompletionStatus.NotApplicable)));
            // The description is set only when the budget is complete and is never switched back
            // here, so a later incomplete result leaves the old text.
            if (_isMarkedAsCompleted)
            {
                BudgetCompletionStatusDescription = "Completed";
            }
        }

        /// <summary>
        /// Method to set Budget Notes description.
        /// </summary>
        private async Task SetBudgetOptionNotesAsync(CancellationToken token)
        {
            // The previous note view model is cleaned up before it is replaced, so it does not
            // keep its resources.
            if (BudgetNotesDetail != null)
            {
                BudgetNotesDetail.Cleanup();
                BudgetNotesDetail = null;
            }

            AddIsBusy();

            // The note stays locked while it is loading, so edits cannot be made to a model that
            // is about to be replaced.
            IsNoteEditable = false;
            BudgetSummaryNotesDetail tempBudgetNotesDetails = null;
            try
            {
                tempBudgetNotesDetails = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetSummaryNote(new GetBudgetSummaryNoteRequest
                {
                    BudgetOptionId = _budgetOptionId,
                    ViewId = _summaryViewId
                }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // When nothing comes back, or the request was cancelled, an empty note is used, so
            // BudgetNotesDetail is never null once this method has run.
            if (tempBudgetNotesDetails == null)
            {
                tempBudgetNotesDetails = new BudgetSummaryNotesDetail();
            }
            // The note view model is given RaiseCommandChanges as a callback, along with the
            // shared NavigationContext that CanSave checks for dirtiness.
            BudgetNotesDetail = new BudgetSummaryNotesDetailViewModel(tempBudgetNotesDetails, NavigationContext, false, RaiseCommandChanges);

            // The note opens for editing straight away only when it has no text and the user has
            // rights. A note that already has text must be unlocked through EditNote.
            IsNoteEditable = (BudgetNotesDetail == null || string.IsNullOrWhiteSpace(BudgetNotesDetail.Notes)) && HasRights;
        }

        /// <summary>
        /// Method for when cancel edit note is called
        /// </summary>
        private void CancelEditNote()
        {
            // Cancels the current token's work and starts a reload under a new token. The task is
            // not awaited, so this returns at once.
            ReleaseCurrentCancelationToken();
            var t = CancelEditNoteAsync(CreateCurrentCancelationToken());
        }

        /// <summary>
        /// Method for when cancel edit note is called
        /// </summary>
        private async Task CancelEditNoteAsync(CancellationToken token)
        {
            // The reload comes first so that the save command is re-checked against the freshly
            // loaded note and dirty state.
            await SetBudgetOptionNotesAsync(token);
            RaiseCommandChanges();
        }

        /// <summary>
        /// Method for when edit note is called
        /// </summary>
        private void EditNote()
        {
            // Unlocks the note only when the user has rights, and otherwise leaves it locked.
            IsNoteEditable = HasRights;
        }

        /// <summary>
        /// Method for when save note is called
        /// </summary>
        private async void SaveNote()
        {
            // The save request carries the current note text and id, and the view id is sent as
            // NoteType.
            BudgetSummaryNotesDetail tempBudgetNotesDetails = new BudgetSummaryNotesDetail();
            bool result = false;
            AddIsBusy();
            try
            {
                tempBudgetNotesDetails = new BudgetSummaryNotesDetail
                {
                    BudgetOptionId = _budgetOptionId,
                    NoteId = BudgetNotesDetail.NoteId,
                    Notes = BudgetNotesDetail.Notes,
                    NoteType = _summaryViewId
                };
                // Earlier work on the shared token is cancelled so that the save runs under its
                // own new token.
                ReleaseCurrentCancelationToken();

                result = await VMService.DataService.AccountsServiceCoreAPI.SaveBudgetSummaryNote(tempBudgetNotesDetails, CreateCurrentCancelationToken());
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // A false or cancelled save shows no message and keeps the dirty flag, so Save stays
            // enabled.
            if (result)
            {
                VMService.DialogService.AlertOnUI(MessageType.Information, "Budget note saved successfully");
                ClearIsDirty();
            }
            // The note is always reloaded after a save attempt, which locks editing again whenever
            // the stored note has text.
            CancelEditNote();
        }

        /// <summary>
        /// Method to set Budget Details
        /// </summary>
        private async Task SetSummaryDetailsAsync(CancellationToken token)
        {
            AddIsBusy();
            List<BudgetSummaryDetail> tempSummaryDetails = null;
            try
            {
                tempSummaryDetails =
                    await VMService.DataService.AccountsServiceCoreAPI.GetBudgetSummaryDetail(
                        new GetBudgetSummaryDetailRequest
                        {
                            ViewIds = _summaryViewId,
                            BudgetId = _budgetOptionId
                        }, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // An empty or missing result falls through to the single default column.
            if (tempSummaryDetails != null && tempSummaryDetails.Any())
            {
                IsColumnLoaded = false;
                //Generate columns from the first description's rows
                GenerateColumns(tempSummaryDetails.Where(x => x.Description ==
                                                 tempSummaryDetails.Select(y => y.Description).First()).ToList(),
                                tempSummaryDetails);
                IsColumnLoaded = true;
                //Artificial counter to accomadate same key columns
                int identifier = 0;
                foreach (BudgetSummaryDetail tempBudgetSummary in tempSummaryDetails)
                {
                    // Only the first row seen for each description creates a wrapper. Further rows
                    // with that description only fill in year columns through UpdateCostValue.
                    if (!BudgetSummaryDetails.Any(x => x.Description.Equals(tempBudgetSummary.Description)))
                    {
                        BudgetSummaryDetailWrapperViewModel tempBudgetSummaryViewModel = new BudgetSummaryDetailWrapperViewModel(tempBudgetSummary, NavigationContext, ColumnList, identifier.ToString());
                        BudgetSummaryDetails.Add(tempBudgetSummaryViewModel);
                        identifier++;
                    }
                }
                // Puts each year's amount into the matching column of every wrapper before the
                // totals are read.
                UpdateCostValue(tempSummaryDetails);
                // The earliest year among the wrappers picks which rows feed the chart.
                int minYear = BudgetSummaryDetails.Where(x=>x.Year.HasValue).Min(y => y.Year.Value);
                // The chart total sums the wrappers' Amount values, one per description, and skips
                // nulls.
                decimal total = BudgetSummaryDetails.Where(x => x.Amount.HasValue).Sum(x => x.Amount.Value);
                BudgetSummaryDetailsForChart = new SpecialisedObservableCollection<BudgetSummaryDetailWrapperViewModel>();
                // Only earliest-year rows with a non-zero amount become chart slices.
                foreach (BudgetSummaryDetailWrapperViewModel budgetDetailWrapper in BudgetSummaryDetails.Where(y => y.Year == minYear && y.Amount != null && y.Amount!=0))
                {
                    BudgetSummaryDetail tempBudgetDetail = new BudgetSummaryDetail();
                    tempBudgetDetail.Amount = budgetDetailWrapper.Amount;
                    decimal amount = tempBudgetDetail.Amount == null ? decimal.Zero : tempBudgetDetail.Amount.Value;
                    CultureInfo us = new CultureInfo("en-US");
                    // The label joins the description and the amount in en-US N0 format, so Crew
                    // with 12345.6 becomes "Crew|12,346".
                    tempBudgetDetail.Description = budgetDetailWrapper.Description + "|" + amount.ToString("N0", us);
                    BudgetSummaryDetailWrapperViewModel tempBudgetDetailViewModel = new BudgetSummaryDetailWrapperViewModel(tempBudgetDetail, NavigationContext, ColumnList, identifier.ToString());
                    // The share is amount / total * 100 with two decimals, so 250 out of 1000
                    // gives "25.00%". When the total is zero or negative, no percentage is shown.
                    if (total > decimal.Zero)
                    {
                        decimal percentage = (tempBudgetDetailViewModel.Amount.HasValue ? tempBudgetDetailViewModel.Amount.Value : decimal.Zero) / total * 100;
                        tempBudgetDetailViewModel.Percentage = percentage.ToString("N2") + "%";
                    }
                    else
                    {
                        tempBudgetDetailViewModel.Percentage = null;
                    }

                    BudgetSummaryDetailsForChart.Add(tempBudgetDetailViewModel);
                }
                // Each total sums a wrapper property over all rows. For nullable values,
                // Enumerable.Sum skips nulls and returns 0 for an empty set.
                PerDayTotal = Convert.ToDecimal(BudgetSummaryDetails.Sum(x => x.PerDay));
                PerMonthTotal = Convert.ToDecimal(BudgetSummaryDetails.Sum(x => x.PerMonth));
                PerYearTotal = Convert.ToDecimal(BudgetSummaryDetails.Sum(x => x.Amount));
                OperationalLowTotal = Convert.ToDecimal(BudgetSummaryDetails.Sum(x => x.LowCost));
                OperationalAverageTotal = Convert.ToDecimal(BudgetSummaryDetails.Sum(x => x.AvgCost));
                OperationalHighTotal = Convert.ToDecimal(BudgetSummaryDetails.Sum(x => x.HighCost));

            }
            else
            {
                // With no summary data, one placeholder column is added so the grid still has a
                // column to show.
                GenerateColumns(); // Generate a default column.
                IsColumnLoaded = true;
            }
        }

        /// <summary>
        /// For each wrapper, finds all rows with the same description and writes each row's Amount
        /// into the column whose Identifier equals that row's Year text. This matches because
        /// GenerateColumns builds identifiers with the same Year.ToString(). For example, a Fuel
        /// row for Y2 with amount 300 sets the Fuel wrapper's Y2 column to 300.
        /// </summary>
        private void UpdateCostValue(List<BudgetSummaryDetail> tempSummaryDetails)
        {
            if (BudgetSummaryDetails != null && BudgetSummaryDetails.Any())
            {
                foreach (var budgetItem in BudgetSummaryDetails)
                {
                    foreach (var budgetDetail in tempSummaryDetails.Where(x => x.Description == budgetItem.Description).ToList())
                    {
                        budgetItem.Columns.Where(x => x.Identifier.Equals(budgetDetail.Year.ToString())).ToList().ForEach(y => { y.CostValue = budgetDetail.Amount.Value; });
                    }
                }
            }
        }

        /// <summary>
        /// Method to get Design Time Data
        /// </summary>
        private void GetDesignTimeData()
        {
            // Sample values for the designer only: one Crew row and fixed totals.
            int amount = 10000;
            BudgetSummaryDetails.Add(new BudgetSummaryDetailWrapperViewModel()
            {
                Description = "Crew",
                PerDay = 100,
                PerMonth = 1000,
                Amount = amount
            });

            PerDayTotal = 130000;
            PerMonthTotal = 130000000;
            PerYearTotal = 13078548475;
        }

        /// <summary>
        /// Method to generate display columns
        /// </summary>
        private void GenerateColumns()
        {
            // Appends to the existing list without clearing it, so the placeholder column is added
            // next to any columns already there.
            if (ColumnList == null)
            {
                ColumnList = new SpecialisedObservableCollection<CostsGenericColumn>();
            }
            ColumnList.Add(new CostsGenericColumn(NavigationContext)
            {
                Identifier = "1",
                Header = "BUDGET COST ",
                HeaderStyle = "BudgetCrewHeaderTextStyle",
                ContentTemplate = "GenericBudgetCrewCostTemplate",
                FooterValue = "0.00",
                FooterStyle = "GridViewDataColumnFooterDataStyle"
            });            
        }

        /// <summary>
        /// Method to generate display columns
        /// </summary>
        private void GenerateColumns(List<BudgetSummaryDetail> summaryItemList, List<BudgetSummaryDetail> tempFullList)
        {
            if (ColumnList == null)
            {
                ColumnList = new SpecialisedObservableCollection<CostsGenericColumn>();
            }
            // The list is reset first, so reloading rebuilds the columns instead of adding
            // duplicates.
            ColumnList.Reset();
            // Missing amounts among the first description's rows are set to 0.0.
            summaryItemList.ForEach(x =>
            {
                if (!x.Amount.HasValue)
                {
                    x.Amount = 0.0M;
                }
            });
            // The footer total for a year adds that year's amount over every description, with
            // nulls counted as 0, and is shown in N0 format.
            var total = tempFullList.Where(x => x.Year == summaryItemList.First().Year).ToList().Sum(x => x.Amount ?? 0.0M);
            // The first column always uses the first row's year and is labelled "BUDGET COST
            // (year)". The year ordering below applies only to the rows after it.
            ColumnList.Add(new CostsGenericColumn(NavigationContext)
            {
                Identifier = summaryItemList.First().Year.ToString(),
                Header = "BUDGET COST (" + summaryItemList.First().Year + ")",
                HeaderStyle = "BudgetCrewHeaderTextStyle",
                ContentTemplate = "GenericBudgetSummaryCostTemplate",
                FooterValue = total.ToString("N0"),
                FooterStyle = "GridViewDataColumnFooterDataStyle"
            });
            // The remaining rows, sorted by year, each become a "(year)" column under the shared
            // "PROJECTION YEAR" group header.
            foreach (BudgetSummaryDetail summaryItem in summaryItemList.Skip(1).OrderBy(x => x.Year))
            {
                total = tempFullList.Where(x => x.Year == summaryItem.Year).ToList().Sum(x => x.Amount ?? 0.0M);
                ColumnList.Add(new CostsGenericColumn(NavigationContext)
                {
                    Identifier = summaryItem.Year.ToString(),
                    Header = "(" + summaryItem.Year.ToString() + ")",
                    HeaderGroupName = "PROJECTION YEAR",
                    HeaderGroupText = "PROJECTION YEAR",
                    ContentTemplate = "GenericBudgetSummaryCostTemplate",
                    FooterValue = total.ToString("N0"),
                    FooterStyle = "GridViewDataColumnFooterDataStyle"
                });
            }
        }

        /// <summary>
        /// Capitalises the first character of each word
        /// </summary>
        public static string FirstCharToUpper(string stringValue)
        {
            // Null or empty input gives an empty string.
            if (string.IsNullOrEmpty(stringValue))
            {
                return string.Empty;
            }
            else
            {
                string result = "";
                // Splits on single spaces and skips empty pieces, so repeated spaces collapse.
                // Each word gets an upper-case first letter, a lower-case rest, and a leading
                // space. For example, "crew COSTS" becomes " Crew Costs".
                foreach (string x in stringValue.Split(' '))
                {
                    if (!string.IsNullOrEmpty(x))
                    {
                        result += " " + char.ToUpper(x[0]) + x.Substring(1).ToLower();
                    }
                }
                return result;
            }
        }


        /// <summary>
        /// Method to set Budget Header Details
        /// </summary>
        private async Task SetBudgetHeaderDetailsAsync(CancellationToken token)
        {
            // Only the budget status is kept from the header, and CanSave compares it against the
            // closed statuses.
            BudgetHeaderDetail tempBudgetHeaderDetail = null;
            AddIsBusy();
            try
            {
                tempBudgetHeaderDetail = await VMService.DataService.AccountsServiceCoreAPI.GetBudgetHeaderDetail(_budgetOptionId, token);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // A missing or cancelled response leaves the earlier status unchanged.
            if (tempBudgetHeaderDetail != null)
            {
                _budgetStatus = tempBudgetHeaderDetail.BudgetStatus;
            }
        }

        #endregion Private Methods

        #region Public methods

        /// <summary>
        /// Method to Initialise Work Items
        /// </summary>
        public async void Initialise()
        {

            // Rights must already be set, since the note's editability starts from them.
            IsNoteEditable = HasRights;
            BudgetNotesDetail = new BudgetSummaryNotesDetailViewModel();
            // A new collection makes the duplicate-description check in SetSummaryDetailsAsync
            // start from an empty list.
            BudgetSummaryDetails = new SpecialisedObservableCollection<BudgetSummaryDetailWrapperViewModel>();
            IsColumnLoaded = false;
            // Cancels any loads still running from an earlier call before starting new ones.
            ReleaseCurrentCancelationToken();
            var cancelToken = CreateCurrentCancelationToken();
            // The five loads share one token and run at the same time, so cancelling it stops all
            // of them together.
            var detailTask = SetSummaryDetailsAsync(cancelToken);
            var noteTask = SetBudgetOptionNotesAsync(cancelToken);
            var bcsTask = SetBudgetCompletionStatusAsync(cancelToken);
            var bqTask = SetBudgetHeaderDetailsAsync(cancelToken);
            var partialCrewDataNote = SetShowPartialDataSavedNote(cancelToken);
            // Initialise is async void, so callers cannot await it. This await only keeps the
            // method alive until every load has finished.
            await Task.WhenAll(detailTask, noteTask, bcsTask, bqTask, partialCrewDataNote);
        }

        /// <summary>
        /// Sets whether the partial-data note is shown, from the service answer for this budget
        /// option.
        /// </summary>
        private async Task SetShowPartialDataSavedNote(CancellationToken cancelToken)
        {
            AddIsBusy();
            try
            {
                ShowPartialDataSavedNote = await VMService.DataService.AccountsServiceCoreAPI.PartialCrewDataPresentinBudget(_budgetOptionId, cancelToken);
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
        }

        /// <summary>
        /// Runs only once the save command has been created, so an early call before any binding
        /// does nothing.
        /// </summary>
        protected void RaiseCommandChanges()
        {
            if (_saveNoteCommand != null)
            {
                _saveNoteCommand.RaiseCanExecuteChanged();
            }
        }

        /// <summary>
        /// Unregistering first stops notifications from starting new loads during teardown.
        /// </summary>
        public override void Cleanup()
        {
            Messenger.Default.Unregister<NotificationMessage>(this, OnBudgetCompletionStatusChanged);
            // Child note and row view models are cleaned up and released before the base cleanup
            // runs.
            if (_budgetNotesDetail != null)
            {
                _budgetNotesDetail.Cleanup();
                _budgetNotesDetail = null;
            }
            if (_budgetSummaryDetails != null)
            {
                _budgetSummaryDetails.Cleanup();
                _budgetSummaryDetails = null;
            }
            if (_budgetSummaryDetailsForChart != null)
            {
                _budgetSummaryDetailsForChart.Cleanup();
                _budgetSummaryDetailsForChart = null;
            }
            // Clearing the command fields makes the getters create fresh commands if this instance
            // is bound again.
            _saveNoteCommand = null;
            _editNoteCommand = null;
            _cancelEditNoteCommand = null;

            base.Cleanup();
        }

        #endregion Public methods
    }
}
