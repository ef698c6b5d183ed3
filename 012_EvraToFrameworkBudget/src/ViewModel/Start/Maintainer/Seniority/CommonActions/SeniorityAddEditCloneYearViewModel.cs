/*
 * Drives a dialog that adds, edits or clones one year of seniority header data for a header
 * identifier, with the mode taken from the Action passed to RefreshAsync. RefreshAsync reads the
 * action and header id, builds a fresh BudgetMaintainerHeaderDetailViewModel and wires its change
 * events. For Clone it also loads the existing headers into _headerDetailsList and adds the year
 * validation. SaveCommand stays disabled until the navigation context is dirty; Save then
 * validates, asks the service which headers already exist in the target year, and calls
 * ExecuteSaveForAddEdit or ExecuteSaveForClone according to the action. Every service call is
 * wrapped in AddIsBusy/RemoveIsBusy, and a successful save clears dirty state, sends a
 * SaveCompleted message and closes.
 */
namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.Seniority.CommonActions
{
    #region "Using"

    using GalaSoft.MvvmLight.Command;
    using GalaSoft.MvvmLight.Messaging;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Linq;
    using System.Threading.Tasks;
    using EvraTo.Contracts.Custom.Budget;
    using EvraTo.DataServices.Shared.Enumerations;
    using EvraTo.DataServices.Shared.Enumerations.Accounts;
    using EvraTo.DataServices.Shared.Enumerations.Common;
    using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
    using EvraTo.Framework.Common.Messaging;
    using EvraTo.Framework.Common.Model;
    using EvraTo.Framework.Common.Module.ViewModelBase;
    using EvraTo.Framework.Common.ViewModel;
    #endregion

    public class SeniorityAddEditCloneYearViewModel : BaseNavigationViewModel
    {
        #region Properties

        /// <summary>
        /// Identifier taken from the "HeaderId" navigation parameter. It is kept across refreshes
        /// when the parameter is absent and is used as the request Identifier for both the initial
        /// load and GetHeaderDetailsList.
        /// </summary>
        private string _headerId;
        /// <summary>
        /// Headers returned for _headerId, filled only by GetHeaderDetailsList, which RefreshAsync
        /// calls for Clone. While this is null, the SelectedYear setter, the Clone year validation,
        /// the CloneId lookup and EffectiveFromDateChanged all skip the work that needs it.
        /// </summary>
        private List<BudgetMaintainerHeaderDetail> _headerDetailsList;
        private BudgetMaintainerHeaderDetailViewModel _headerDetail;
        /// <summary>
        /// Null after Cleanup, or when the "Action" entry is not a MaintainerHeaderActions; in that
        /// case no branch of the switches in RefreshAsync or Save runs.
        /// </summary>
        private MaintainerHeaderActions? _actions;
        private DateTime? _startDate;
        private DateTime? _endDate;
        private DateTime? _selectedYear;
        private bool _isHeaderNameReadonly;
        private bool _isHeaderDescriptionReadonly;
        private RelayCommand _saveCommand;

        public BudgetMaintainerHeaderDetailViewModel HeaderDetail
        {
            get
            {
                return _headerDetail;
            }

            set
            {
                Set(() => HeaderDetail, ref _headerDetail, value);
            }
        }

        public MaintainerHeaderActions? Actions
        {
            get
            {
                return _actions;
            }

            set
            {
                Set(() => Actions, ref _actions, value);
            }
        }

        public DateTime? StartDate
        {
            get
            {
                return _startDate;
            }

            set
            {
                Set(() => StartDate, ref _startDate, value);
            }
        }

        public DateTime? EndDate
        {
            get
            {
                return _endDate;
            }

            set
            {
                Set(() => EndDate, ref _endDate, value);
            }
        }

        public DateTime? SelectedYear
        {
            get
            {
                return _selectedYear;
            }

            set
            {
                // Set returns true only on a real change, so CloneFromYear is copied only then and
                // only once the header list has loaded. A year chosen before GetHeaderDetailsList
                // finishes is not copied until the selection changes again. HeaderDetail is
                // created if it is still null.
                if (Set(() => SelectedYear, ref _selectedYear, value))
                {
                    if (SelectedYear.HasValue && _headerDetailsList != null)
                    {
                        if (HeaderDetail == null)
                            HeaderDetail = new BudgetMaintainerHeaderDetailViewModel();

                        HeaderDetail.CloneFromYear = _selectedYear;
                    }
                }
            }
        }

        public bool IsHeaderNameReadonly
        {
            get
            {
                return _isHeaderNameReadonly;
            }

            set
            {
                Set(() => IsHeaderNameReadonly, ref _isHeaderNameReadonly, value);
            }
        }

        public bool IsHeaderDescriptionReadonly
        {
            get
            {
                return _isHeaderDescriptionReadonly;
            }

            set
            {
                Set(() => IsHeaderDescriptionReadonly, ref _isHeaderDescriptionReadonly, value);
            }
        }

        #endregion

        #region View Constructor
        /// <summary>
        /// The base title "Add Year" is replaced in RefreshAsync by the description of the passed
        /// action, when one is given.
        /// </summary>
        public SeniorityAddEditCloneYearViewModel()
            : base("Add Year", "Add Year", null)
        {
        }
        #endregion

        #region Commands

        public RelayCommand SaveCommand
        {
            get
            {
                // Created lazily on first access and then reused; Cleanup nulls the field, so the
                // next access builds a new command bound to the same Save and CanSave.
                return _saveCommand ?? (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }

        #region SaveCommmand

        /// <summary>
        /// Save is enabled only while the navigation context reports unsaved changes;
        /// OnIsDirtyChanged and HeaderDetail_PropertyChanged call RaiseCommandChanges so the view
        /// asks again.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }

        /// <summary>
        /// Command handler: it validates, looks up headers already in the chosen year, and then
        /// dispatches by action.
        /// </summary>
        private async void Save()
        {
            // Non-short-circuit '&' runs every check, so Validate() and HeaderDetail.Validate()
            // both run and both can show their errors at once. HeaderDetail.Validate() is
            // skipped when HeaderDetail is null.
            if (Validate() & (HeaderDetail != null && HeaderDetail.Validate()))
            {
                // The lookup key is the calendar year of EffectiveFrom plus the current HeaderId;
                // a null EffectiveFrom becomes DateTime.MinValue, so the request asks for year 1.
                var existingDetail = await GetHeaderDetails(new BudgetMaintainerHeaderRequest { Year = HeaderDetail.EffectiveFrom.GetValueOrDefault().Year, Identifier = HeaderDetail.HeaderId }, Actions);
                switch (Actions)
                {
                    case MaintainerHeaderActions.Edit:
                        // Edit proceeds only when the lookup returns exactly one header and that
                        // header is this one. For example, two headers, or a single header with a
                        // different HeaderId, mean another header already holds that year.
                        if (existingDetail != null && existingDetail.Count == 1 && existingDetail.FirstOrDefault().HeaderId == HeaderDetail.HeaderId)
                        {
                            await ExecuteSaveForAddEdit();
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.ValidationError, "The year already exists.");
                        }
                        break;

                    case MaintainerHeaderActions.Add:
                        // HeaderId is cleared after the lookup has used it; Add proceeds only when
                        // the lookup returned an empty list.
                        HeaderDetail.HeaderId = null;
                        if (existingDetail != null && !existingDetail.Any())
                        {
                            await ExecuteSaveForAddEdit();
                        }
                        else
                        {
                            VMService.DialogService.AlertOnUI(MessageType.ValidationError, "The year already exists.");
                        }
                        break;

                    case MaintainerHeaderActions.Clone:
                        HeaderDetail.HeaderId = null;
                        // Exactly one existing header for the year asks the user first, zero
                        // clones directly, and any other count does nothing and shows no message.
                        if (existingDetail != null && existingDetail.Count == 1)
                        {
                            VMService.DialogService.Confirm("Data already exists for the selected year.Are you sure you still want to clone?", async (obj) =>
                            {
                                // Only an explicit true answer clones; a null or false answer
                                // leaves everything unchanged.
                                if (obj.HasValue && obj.Value == true)
                                {
                                    await ExecuteSaveForClone();
                                }

                            });
                        }
                        else if (existingDetail != null && existingDetail.Count == 0)
                        {
                            await ExecuteSaveForClone();
                        }

                        break;
                }
            }
        }

        /// <summary>
        /// Saves through SaveSeniorityHeaderDetail only for Add or Edit with a non-null entity.
        /// Otherwise, or on cancellation, result stays Failed and the generic error is shown. The
        /// busy flag is removed in finally, before any dialog appears.
        /// </summary>
        private async Task ExecuteSaveForAddEdit()
        {
            BudgetResultSetDescription? result = BudgetResultSetDescription.Failed;
            AddIsBusy();
            try
            {
                if (HeaderDetail?.Entity != null && (Actions == MaintainerHeaderActions.Add || Actions == MaintainerHeaderActions.Edit))
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI
                                            .SaveSeniorityHeaderDetail(HeaderDetail.Entity, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            // On success the order is: clear the dirty state of this view model and of
            // HeaderDetail, notify listeners with an EntityChangedMessage, then close.
            if (result == BudgetResultSetDescription.Success)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Changes saved successfully.");

                ClearIsDirty();
                if (HeaderDetail != null)
                {
                    HeaderDetail.ClearIsDirty();
                }

                // The message is addressed by the parent navigation context's ID, so
                // NavigationContext.ParentNavigationContext must be non-null here.
                Messenger.Default.Send(new EntityChangedMessage<SeniorityAddEditCloneYearViewModel>(this, ChangeTypes.SaveCompleted, NavigationContext.ParentNavigationContext.ID));
                CloseAfterSave();
            }
            else if (result == BudgetResultSetDescription.DataExistsForCloningHeader)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Data already exists for the selected year.");
            }
            else if (result == BudgetResultSetDescription.DataNotFound)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Could not save records. Data not found");
            }
            else
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "There is some problem saving your changes. Please try again later.");
            }
        }

        /// <summary>
        /// Clone counterpart of ExecuteSaveForAddEdit: it resolves the source header for
        /// CloneFromYear, calls CloneSeniorityAssumption and maps the numeric result onto
        /// BudgetResultSetDescription.
        /// </summary>
        private async Task ExecuteSaveForClone()
        {
            BudgetResultSetDescription? result = BudgetResultSetDescription.Failed;
            AddIsBusy();
            try
            {
                if (HeaderDetail?.Entity != null && Actions == MaintainerHeaderActions.Clone)
                {
                    HeaderDetail.HeaderId = null;
                    if (_headerDetailsList != null && HeaderDetail != null && HeaderDetail.CloneFromYear != null)
                    {
                        // CloneId is the HeaderId of the first loaded header whose EffectiveFrom
                        // falls in the same calendar year as CloneFromYear; month and day are
                        // ignored, and a header with a null EffectiveFrom counts as year 1. No
                        // match gives the default HeaderId.
                        HeaderDetail.CloneId = _headerDetailsList
                                                .Where(x => x.EffectiveFrom.GetValueOrDefault().Year == HeaderDetail.CloneFromYear.GetValueOrDefault().Year)
                                                .Select(x => x.HeaderId)
                                                .FirstOrDefault();
                    }
                    var res = await VMService.DataService.AccountsServiceCoreAPI.CloneSeniorityAssumption(HeaderDetail.Entity, GetCurrentCancellationToken());
                    // Mapping: 0 is Failed, 1 is Success and 2 is DataExistsForCloningHeader. Any
                    // other value, or a cancellation, leaves the initial Failed, so the generic
                    // error dialog appears.
                    if (res == 0)
                    {
                        result = BudgetResultSetDescription.Failed;
                    }
                    else if (res == 1)
                    {
                        result = BudgetResultSetDescription.Success;
                    }
                    else if (res == 2)
                    {
                        result = BudgetResultSetDescription.DataExistsForCloningHeader;
                    }
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (result == BudgetResultSetDescription.Success)
            {
                VMService.DialogService.AlertOnUI(MessageType.Success, "Changes saved successfully.");

                ClearIsDirty();
                if (HeaderDetail != null)
                {
                    HeaderDetail.ClearIsDirty();
                }

                Messenger.Default.Send(new EntityChangedMessage<SeniorityAddEditCloneYearViewModel>(this, ChangeTypes.SaveCompleted, NavigationContext.ParentNavigationContext.ID));
                CloseAfterSave();
            }
            else if (result == BudgetResultSetDescription.Failed)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "There is some problem saving your changes. Please try again later.");
            }
            else if (result == BudgetResultSetDescription.DataExistsForCloningHeader)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Data already exists for the selected year.Are you sure you still want to clone?");
            }
            else if (result == BudgetResultSetDescription.DataNotFound)
            {
                VMService.DialogService.AlertOnUI(MessageType.Error, "Could not save records. Data not found");
            }
        }

        /// <summary>
        /// Queries headers for the request only when the action is Add, Clone or Edit. Because data
        /// starts as an empty list, an unknown action or a cancelled call returns an empty list,
        /// not null. For Add and Clone, Save treats an empty result as no header in that year.
        /// </summary>
        private async Task<List<BudgetMaintainerHeaderDetail>> GetHeaderDetails(BudgetMaintainerHeaderRequest budgetMaintainerHeaderRequest, MaintainerHeaderActions? action)
        {
            List<BudgetMaintainerHeaderDetail> data = new List<BudgetMaintainerHeaderDetail>();
            AddIsBusy();
            try
            {
                // Contains on a list of nullable actions returns false for a null action, so no
                // query is made.
                if (new List<MaintainerHeaderActions?> { MaintainerHeaderActions.Add, MaintainerHeaderActions.Clone, MaintainerHeaderActions.Edit }.Contains(action))
                {
                    data = await VMService.DataService.AccountsServiceCoreAPI.GetSeniorityBonusHeaderDetails(budgetMaintainerHeaderRequest, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            return data;
        }

        #endregion

        #endregion

        #region Events

        /// <summary>
        /// Any change on the header view model re-evaluates whether SaveCommand is enabled.
        /// </summary>
        private void HeaderDetail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Handler for HeaderDetail.GetDetails. When a loaded header has the same calendar year as
        /// HeaderDetail.EffectiveFrom, its Name and Description replace the current ones; with no
        /// match nothing changes.
        /// </summary>
        private void EffectiveFromDateChanged()
        {
            if (_headerDetailsList != null && HeaderDetail != null)
            {
                var existingvalue = _headerDetailsList.FirstOrDefault(x => x.EffectiveFrom.GetValueOrDefault().Year == HeaderDetail.EffectiveFrom.GetValueOrDefault().Year);
                if (existingvalue != null)
                {
                    HeaderDetail.Name = existingvalue.Name;
                    HeaderDetail.Description = existingvalue.Description;
                }
            }
        }
        #endregion

        #region Methods

        /// <summary>
        /// Reloads _headerDetailsList for _headerId. The old list is dropped first, so a skipped,
        /// failed or cancelled load leaves the field null rather than stale.
        /// </summary>
        private async Task GetHeaderDetailsList()
        {
            if (_headerDetailsList != null)
            {
                _headerDetailsList.Clear();
                _headerDetailsList = null;
            }

            var budgetMaintainerHeaderRequest = new BudgetMaintainerHeaderRequest { Identifier = _headerId };
            AddIsBusy();
            try
            {
                if (new List<MaintainerHeaderActions?> { MaintainerHeaderActions.Add, MaintainerHeaderActions.Clone, MaintainerHeaderActions.Edit }.Contains(Actions))
                {
                    _headerDetailsList = await VMService.DataService.AccountsServiceCoreAPI.GetSeniorityBonusHeaderDetails(budgetMaintainerHeaderRequest, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }

            if (_headerDetailsList != null && _headerDetailsList.Any())
            {
                // Min and Max over nullable dates skip nulls, so StartDate and EndDate span the
                // earliest and latest EffectiveFrom. If every EffectiveFrom is null, both become
                // null; an empty or null list leaves both unchanged.
                StartDate = _headerDetailsList.Select(x => x.EffectiveFrom).Min();
                EndDate = _headerDetailsList.Select(x => x.EffectiveFrom).Max();
            }
        }

        /// <summary>
        /// Registers the SelectedYear rule; it returns an error string, or null when the value is
        /// valid. RefreshAsync calls this only for Clone.
        /// </summary>
        private void AddValidations()
        {
            AddPropertyValidation(() => SelectedYear, () =>
            {
                if (SelectedYear == null)
                {
                    return "Year is mandatory.";
                }

                // For Clone the chosen year must already have a header to copy from, matched by
                // calendar year; while the list is not loaded this check is skipped.
                if (Actions == MaintainerHeaderActions.Clone && _headerDetailsList != null)
                {
                    var existingHeaderForSelectedYear = _headerDetailsList.FirstOrDefault(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year);
                    if (existingHeaderForSelectedYear == null)
                    {
                        return "No data found to clone for selected year";
                    }
                }

                return null;
            });
        }

        #region BaseViewModel
        /// <summary>
        /// Refreshes the specified parameter.
        /// </summary>
        /// <param name="parameter">The parameter.</param>
        public override async Task RefreshAsync(object parameter)
        {
            // Parameters arrive as a string-keyed dictionary; any other parameter type leaves
            // Actions and _headerId as they were.
            var inputParameters = parameter as Dictionary<string, object>;
            if (inputParameters != null)
            {
                if (inputParameters.ContainsKey("Action"))
                {
                    // The as cast yields null for a value of the wrong type, which leaves Actions
                    // null and the title unchanged. A missing key defaults to Add without setting
                    // a title.
                    Actions = inputParameters["Action"] as MaintainerHeaderActions?;
                    if (Actions.HasValue)
                    {
                        Title = EnumsHelper.GetDescription(Actions.GetValueOrDefault());
                    }
                }
                else
                {
                    Actions = MaintainerHeaderActions.Add;
                }

                if (inputParameters.ContainsKey("HeaderId"))
                    _headerId = Convert.ToString(inputParameters["HeaderId"]);
            }

            // The previous header view model is unsubscribed and cleaned up, so a repeated refresh
            // does not leave its PropertyChanged handler calling into this instance.
            if (HeaderDetail != null)
            {
                HeaderDetail.PropertyChanged -= HeaderDetail_PropertyChanged;
                HeaderDetail.Cleanup();
                HeaderDetail = null;
            }

            if (!string.IsNullOrWhiteSpace(_headerId))
            {
                // With an id, the first header returned for it is the one edited or cloned. If
                // none comes back, or no id was given, an empty BudgetMaintainerHeaderDetail is
                // used, so HeaderDetail is set on every path below.
                var budgetMaintainerHeaderDetailEntity = (await GetHeaderDetails(new BudgetMaintainerHeaderRequest { Identifier = _headerId }, Actions)).FirstOrDefault();
                if (budgetMaintainerHeaderDetailEntity != null)
                {
                    HeaderDetail = new BudgetMaintainerHeaderDetailViewModel(budgetMaintainerHeaderDetailEntity, NavigationContext, false);
                    if (HeaderDetail != null)
                    {
                        // A header without a Name shows its Description in the Name field.
                        HeaderDetail.Name = HeaderDetail.Name == null ? HeaderDetail.Description : HeaderDetail.Name;
                    }
                }
                else
                {
                    HeaderDetail = new BudgetMaintainerHeaderDetailViewModel(new BudgetMaintainerHeaderDetail(), NavigationContext, false);
                }
            }
            else
            {
                HeaderDetail = new BudgetMaintainerHeaderDetailViewModel(new BudgetMaintainerHeaderDetail(), NavigationContext, false);
            }

            HeaderDetail.PropertyChanged += HeaderDetail_PropertyChanged;
            HeaderDetail.GetDetails += EffectiveFromDateChanged;

            // Clone and Add mark the header active, and each action sets its own audit event type.
            // Only Clone sets IsCloning, adds the year validation and loads the full header list.
            switch (Actions)
            {
                case MaintainerHeaderActions.Clone:
                    AddValidations();
                    HeaderDetail.IsActive = true;
                    HeaderDetail.IsCloning = true;
                    HeaderDetail.AuditLogEventType = BudgetAuditLogEventType.Seniority_Clone;
                    await GetHeaderDetailsList();
                    break;

                case MaintainerHeaderActions.Add:
                    HeaderDetail.IsActive = true;
                    HeaderDetail.AuditLogEventType = BudgetAuditLogEventType.Seniority_Add;
                    break;

                case MaintainerHeaderActions.Edit:
                    HeaderDetail.AuditLogEventType = BudgetAuditLogEventType.Seniority_Edit;
                    break;
            }

            HeaderDetail.SetStartMarkDirty();
        }
        /// <summary>
        /// Determines whether this instance can close.
        /// </summary>
        /// <returns>
        ///   <c>true</c> if this instance can close; otherwise, <c>false</c>.
        /// </returns>
        public override bool CanClose()
        {
            // Closing is blocked while this view model or its navigation context is busy, for
            // example during a pending service call; without a navigation context the dialog
            // cannot close.
            return NavigationContext != null && !NavigationContext.IsBusy && !IsBusy;
        }
        /// <summary>
        /// Raises the command changes.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            // Re-queries CanSave, then lets the base class raise its own command updates.
            if (SaveCommand != null)
            {
                SaveCommand.RaiseCanExecuteChanged();
            }

            base.RaiseCommandChanges();
        }

        protected override void OnIsDirtyChanged()
        {
            RaiseCommandChanges();
        }

        /// <summary>
        /// Cleanups this instance.
        /// </summary>
        public override void Cleanup()
        {
            // Releases the year list and the header view model, resets Actions and drops the
            // cached command before base cleanup; SaveCommand builds a new command on its next
            // access.
            if (_headerDetailsList != null)
            {
                _headerDetailsList.Clear();
                _headerDetailsList = null;
            }

            if (HeaderDetail != null)
            {
                HeaderDetail.PropertyChanged -= HeaderDetail_PropertyChanged;
                HeaderDetail.Cleanup();
                HeaderDetail = null;
            }

            Actions = null;

            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
        #endregion
    }
}
