/*
 * Runs a dialog that adds, edits or clones one year of wage scale or wage scale type header
 * details. RefreshAsync reads the action and ids from its parameter dictionary, builds
 * HeaderDetail (loaded from the accounts service when an id is given, empty otherwise), attaches
 * its handlers and sets the audit event type for the action; for clone actions it also registers
 * year validation and loads every year for the header into _headerDetailsList. Picking a
 * SelectedYear looks that year up in the list, either recording it as the clone source or swapping
 * in a fresh HeaderDetail. Save validates, asks the service which records already exist for the
 * effective year, and then hands off to ExecuteSaveForAddEdit or ExecuteSaveForClone. Those
 * methods call the service that matches the action, show the outcome, notify the parent screen and
 * close. SaveCommand is enabled only while the navigation context is dirty, and it is re-evaluated
 * on every HeaderDetail property change and every IsDirty change.
 */
using GalaSoft.MvvmLight.Command;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using EvraTo.Contracts.Custom.Budget;
using EvraTo.DataServices.Shared.Enumerations.Accounts;
using static EvraTo.Framework.Budget.ViewModel.Start.Data.Enumerations;
using EvraTo.Framework.Common.Module.ViewModelBase;
using EvraTo.Framework.Common.ViewModel;
using EvraTo.Framework.Common.Model;
using GalaSoft.MvvmLight.Messaging;
using EvraTo.Framework.Common.Messaging;
using System.ComponentModel;

namespace EvraTo.Framework.Budget.ViewModel.Start.Maintainer.CommonActions
{
    public class AddEditCloneYearViewModel : BaseNavigationViewModel
    {
        #region Private Members
        /// <summary>
        /// Header identifier taken from the "HeaderId" parameter in RefreshAsync; a non-blank value
        /// (or a non-blank _wageScaleTypeId) makes RefreshAsync load an existing record instead of
        /// starting empty.
        /// </summary>
        string _headerId;
        /// <summary>
        /// Every year's header detail for the current header, filled only by GetHeaderDetailsList
        /// (clone actions); stays null for add and edit, which turns off the year lookups in
        /// SelectedYear, EffectiveFromDateChanged and the clone validation.
        /// </summary>
        List<BudgetMaintainerHeaderDetail> _headerDetailsList;
        /// <summary>
        /// Wage scale type identifier from the "WagescaleTypeId" parameter, sent with every header
        /// detail request.
        /// </summary>
        string _wageScaleTypeId;
        #endregion

        #region Public Properties
        /// <summary>
        /// The editable header record bound by the view; it is replaced in RefreshAsync and in
        /// SelectedYear, and each replacement must detach handlers from the old instance and attach
        /// them to the new one.
        /// </summary>
        public BudgetMaintainerHeaderDetailViewModel HeaderDetail
        {
            get { return _headerDetail; }
            set { Set(() => HeaderDetail, ref _headerDetail, value); }
        }
        private BudgetMaintainerHeaderDetailViewModel _headerDetail;

        /// <summary>
        /// Which add, edit or clone variant this dialog performs; it selects the service calls, the
        /// audit event type and the branch taken in Save.
        /// </summary>
        public MaintainerHeaderActions? Actions
        {
            get { return _actions; }
            set { Set(() => Actions, ref _actions, value); }
        }
        private MaintainerHeaderActions? _actions;
        /// <summary>
        /// Earliest EffectiveFrom among the loaded years, set at the end of GetHeaderDetailsList.
        /// </summary>
        public DateTime? StartDate
        {
            get { return _startDate; }
            set { Set(() => StartDate, ref _startDate, value); }
        }

        private DateTime? _startDate;

        /// <summary>
        /// Latest EffectiveFrom among the loaded years, set alongside StartDate.
        /// </summary>
        public DateTime? EndDate
        {
            get { return _endDate; }
            set { Set(() => EndDate, ref _endDate, value); }
        }

        private DateTime? _endDate;
        /// <summary>
        /// Year picked in the dialog; only the Year part is compared against the EffectiveFrom of
        /// each loaded record.
        /// </summary>
        public DateTime? SelectedYear
        {
            get { return _selectedYear; }
            set
            {
                // The lookup runs only when the value actually changes and is non-null, and only
                // after _headerDetailsList has been loaded.
                if (Set(() => SelectedYear, ref _selectedYear, value))
                {
                    if (SelectedYear.HasValue)
                    {
                        if (_headerDetailsList != null)
                        {
                            if (HeaderDetail == null)
                            {
                                HeaderDetail = new BudgetMaintainerHeaderDetailViewModel();
                            }

                            // Picks the first loaded record in the same calendar year, e.g. a
                            // SelectedYear of 15 Jun 2023 matches a record effective 1 Apr 2023.
                            var selectedHeaderDetail = _headerDetailsList.FirstOrDefault(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year);
                            if (selectedHeaderDetail != null)
                            {
                                HeaderDetail.CloneId = selectedHeaderDetail.HeaderId; // header id or type id
                                HeaderDetail.CloneFromYear = _selectedYear;
                            }
                            else
                            {
                                // No record exists for the chosen year, so a blank detail replaces
                                // the current one; it keeps only the active, cloning and audit
                                // settings from the old one and resets its dirty baseline.
                                var previousDetail = HeaderDetail;
                                var newDetail = new BudgetMaintainerHeaderDetailViewModel(new BudgetMaintainerHeaderDetail(), NavigationContext, false);
                                newDetail.IsActive = previousDetail.IsActive;
                                newDetail.IsCloning = previousDetail.IsCloning;
                                newDetail.AuditLogEventType = previousDetail.AuditLogEventType;
                                newDetail.SetStartMarkDirty();
                                // Detaches both handlers before the old instance is cleaned up, so
                                // it can no longer call back into this view model.
                                previousDetail.PropertyChanged -= new PropertyChangedEventHandler(HeaderDetail_PropertyChanged);
                                previousDetail.GetDetails -= new Action(EffectiveFromDateChanged);
                                HeaderDetail.Cleanup();
                                // Setting null first means bindings see an empty detail before the
                                // new one arrives.
                                HeaderDetail = null;
                                HeaderDetail = newDetail;
                                // Reattaches both handlers so the new detail refreshes the Save
                                // command and still fills Name and Description when its effective
                                // date changes.
                                HeaderDetail.PropertyChanged += new PropertyChangedEventHandler(HeaderDetail_PropertyChanged);
                                HeaderDetail.GetDetails += new Action(EffectiveFromDateChanged);
                            }
                        }
                    }
                }
            }
        }

        DateTime? _selectedYear;

        /// <summary>
        /// Bindable flag for the header name field's read-only state; nothing in this class sets
        /// it.
        /// </summary>
        public bool IsHeaderNameReadonly
        {
            get { return _isHeaderNameReadonly; }
            set { Set(() => IsHeaderNameReadonly, ref _isHeaderNameReadonly, value); }
        }
        private bool _isHeaderNameReadonly;

        public bool IsHeaderDescriptionReadonly
        {
            get { return _isHeaderDescriptionReadonly; }
            set { Set(() => IsHeaderDescriptionReadonly, ref _isHeaderDescriptionReadonly, value); }
        }
        private bool _isHeaderDescriptionReadonly;
        #endregion

        #region constructor
        /// <summary>
        /// Starts with an "Add Year" title; RefreshAsync replaces it with the action's description
        /// when an action is passed.
        /// </summary>
        public AddEditCloneYearViewModel() : base("Add Year", "Add Year", null)
        {

        }
        #endregion

        #region Command
        RelayCommand _saveCommand;
        /// <summary>
        /// Created lazily on first access; Cleanup sets the field to null, so the next access
        /// builds a new command.
        /// </summary>
        public RelayCommand SaveCommand
        {
            get
            {
                return _saveCommand ??
                        (_saveCommand = new RelayCommand(Save, CanSave));
            }
        }
        /// <summary>
        /// Saving is possible only after something in the navigation context has been marked dirty.
        /// </summary>
        private bool CanSave()
        {
            return NavigationContext != null && NavigationContext.IsDirty;
        }
        /// <summary>
        /// The view model's own validation and HeaderDetail's validation are combined, then the
        /// service is asked which records already exist for the effective year under the same
        /// header.
        /// </summary>
        private async void Save()
        {
            if (Validate() & HeaderDetail != null & HeaderDetail.Validate())
            {
                var existingDetail = await GetHeaderDetails(new BudgetMaintainerHeaderRequest()
                {
                    Year = HeaderDetail.EffectiveFrom.GetValueOrDefault().Year,
                    Identifier = HeaderDetail.HeaderId,
                    WagesScaleTypesId = _wageScaleTypeId,
                }, Actions);
                // Each branch decides from the number of existing records for that year whether
                // saving may go ahead.
                switch (Actions)
                {
                    case MaintainerHeaderActions.Edit:
                    case MaintainerHeaderActions.EditWagesHeader:
                    case MaintainerHeaderActions.EditWagesTypeHeader:
                        // An edit goes ahead only when the year holds exactly one record and that
                        // record is the one being edited; zero or several matches, or a different
                        // record, show the duplicate message.
                        if (existingDetail != null && existingDetail.Count == 1 && existingDetail.FirstOrDefault().HeaderId == HeaderDetail.HeaderId)
                        { await ExecuteSaveForAddEdit(); }
                        else { VMService.DialogService.AlertOnUI(MessageType.OK, "The year already exists."); }
                        break;

                    case MaintainerHeaderActions.Add:
                    case MaintainerHeaderActions.AddWagesHeader:
                    case MaintainerHeaderActions.AddWagesTypeHeader:
                        // The id is cleared so the record is saved as a new one; the save goes
                        // ahead only when the lookup returned an empty list.
                        HeaderDetail.HeaderId = null;
                        if (existingDetail != null && !existingDetail.Any())
                        { await ExecuteSaveForAddEdit(); }
                        else { VMService.DialogService.AlertOnUI(MessageType.OK, "The year already exists."); }
                        break;

                    case MaintainerHeaderActions.Clone:
                    case MaintainerHeaderActions.CloneWagesHeader:
                    case MaintainerHeaderActions.CloneWagesTypeHeader:
                        // With one existing record the user must confirm, and the clone then runs
                        // inside the dialog callback; with none it runs at once; a null result or
                        // two or more records do nothing.
                        HeaderDetail.HeaderId = null;
                        if (existingDetail != null && existingDetail.Count == 1)
                        {
                            VMService.DialogService.Confirm("Data already exists for the selected year.Are you sure you still want to clone?", async obj =>
                            {
                                if (obj.HasValue && obj.Value)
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

                    default:
                        break;
                }
            }
        }
        /// <summary>
        /// Sends HeaderDetail.Entity to the wage scale or wage scale type save call, chosen by the
        /// action, and turns the result into a message; result starts as Failure, so a cancelled
        /// call or an action that matches neither pair ends in the generic warning.
        /// </summary>
        private async Task ExecuteSaveForAddEdit()
        {
            BudgetResultSetDescription? result = BudgetResultSetDescription.Failure;
            // The busy indicator is raised here and always released in the finally block, even
            // when the call is cancelled.
            AddIsBusy();
            try
            {
                if (HeaderDetail.Entity != null && (Actions == MaintainerHeaderActions.AddWagesHeader || Actions == MaintainerHeaderActions.EditWagesHeader))
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.SaveWageScaleHeaderDetail(HeaderDetail.Entity, GetCurrentCancellationToken());
                }
                else if (HeaderDetail.Entity != null && (Actions == MaintainerHeaderActions.AddWagesTypeHeader || Actions == MaintainerHeaderActions.EditWagesTypeHeader))
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.SaveWageScaleTypeHeaderDetail(HeaderDetail.Entity, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // On success both dirty flags are cleared, the parent context is told that new data
            // was saved, and the dialog closes.
            if (result == BudgetResultSetDescription.Updated)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Changes saved successfully.");
                ClearIsDirty();
                if (HeaderDetail != null)
                {
                    HeaderDetail.ClearIsDirty();
                }
                Messenger.Default.Send(new EntityChangedMessage<AddEditCloneYearViewModel>(this, ChangeTypes.NewDataSaved, NavigationContext.ParentNavigationContext.ID));
                CloseAfterSave();
            }
            else if (result == BudgetResultSetDescription.DuplicateData)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Data already exists for the selected year.");
            }
            else if (result == BudgetResultSetDescription.NoDataFound)
            {
                VMService.DialogService.AlertOnUI(MessageType.Warning, "Could not save records. Data not found");
            }
            else
            { VMService.DialogService.AlertOnUI(MessageType.Warning, "There is some problem saving your changes. Please try again later."); }
        }
        /// <summary>
        /// Runs the clone call that matches the action and turns its result into a message; only
        /// CloneWagesHeader and CloneWagesTypeHeader reach a service call, and every other case
        /// keeps the initial Failure.
        /// </summary>
        private async Task ExecuteSaveForClone()
        {
            BudgetResultSetDescription? result = BudgetResultSetDescription.Failure;
            AddIsBusy();
            try
            {
                if (HeaderDetail.Entity != null && Actions == MaintainerHeaderActions.CloneWagesHeader)
                {
                    result = await VMService.DataService.AccountsServiceCoreAPI.CloneWageScaleAssumpCostData(HeaderDetail.Entity, GetCurrentCancellationToken());
                }
                else if (HeaderDetail.Entity != null && Actions == MaintainerHeaderActions.CloneWagesTypeHeader)
                {
                    // Maps the integer result: 0 to Failure, 1 to Updated, 2 to DuplicateData; any
                    // other value keeps the initial Failure.
                    int returnValue = await VMService.DataService.AccountsServiceCoreAPI.CloneWageScaleTypeAssumption(HeaderDetail.Entity, GetCurrentCancellationToken());
                    if (returnValue == 0)
                    { result = BudgetResultSetDescription.Failure; }
                    else if (returnValue == 1)
                    { result = BudgetResultSetDescription.Updated; }
                    else if (returnValue == 2)
                    { result = BudgetResultSetDescription.DuplicateData; }
                }
            }
            catch (OperationCanceledException)
            {
            }
            finally
            {
                RemoveIsBusy();
            }
            // The same success path as add/edit: info message, dirty flags cleared, parent
            // notified, dialog closed.
            if (result == BudgetResultSetDescription.Updated)
            {
                VMService.DialogService.AlertOnUI(MessageType.Info, "Changes saved successfully.");
                ClearIsDirty();
                if (HeaderDetail != null)
                {
                    HeaderDetail.ClearIsDirty();
                }
                Messenger.Default.Send(new EntityChangedMessage<AddEditCloneYearViewModel>(this, ChangeTypes.NewDataSaved, NavigationContext.ParentNavigationContext.ID));
                CloseAfterSave();
            }
            else if (result == BudgetResultSetDescription.Failure)
            { VMService.DialogService.AlertOnUI(MessageType.Warning, "There is some problem saving your changes. Please try again later."); }
            else if (result == BudgetResultSetDescription.DuplicateData)
            { VMService.DialogService.AlertOnUI(MessageType.Warning, "Data already exists for the selected year.Are you sure you still want to clone?"); }
            else if (result == BudgetResultSetDescription.NoDataFound)
            { VMService.DialogService.AlertOnUI(MessageType.Warning, "Could not save records. Data not found"); }
        }
        /// <summary>
        /// Fetches header details from the wage scale or the wage scale type endpoint, chosen by
        /// which group the action belongs to.
        /// </summary>
        private async Task<List<BudgetMaintainerHeaderDetail>> GetHeaderDetails(BudgetMaintainerHeaderRequest budgetMaintainerHeaderRequest, MaintainerHeaderActions? action)
        {
            // Starts as an empty list, so callers get an empty list rather than null on
            // cancellation or when the action is in neither group.
            List<BudgetMaintainerHeaderDetail> data = new List<BudgetMaintainerHeaderDetail>();
            AddIsBusy();
            try
            {
                List<MaintainerHeaderActions?> wagesScaleHeaderActions = new List<MaintainerHeaderActions?>()
                {
                    MaintainerHeaderActions.AddWagesHeader,
                    MaintainerHeaderActions.CloneWagesHeader,
                    MaintainerHeaderActions.EditWagesHeader
                };
                List<MaintainerHeaderActions?> wagesScaleTypeHeaderActions = new List<MaintainerHeaderActions?>()
                {
                    MaintainerHeaderActions.AddWagesTypeHeader,
                    MaintainerHeaderActions.CloneWagesTypeHeader,
                    MaintainerHeaderActions.EditWagesTypeHeader
                };
                if (wagesScaleHeaderActions.Contains(action))
                {
                    data = await VMService.DataService.AccountsServiceCoreAPI.GetWageScaleHeaderDetails(budgetMaintainerHeaderRequest, GetCurrentCancellationToken());
                }
                else if (wagesScaleTypeHeaderActions.Contains(action))
                {
                    data = await VMService.DataService.AccountsServiceCoreAPI.GetWageScaleTypeHeaderDetails(budgetMaintainerHeaderRequest, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
                // Cancellation returns the empty list; the finally block still releases the busy
                // indicator.
                return data;
            }
            finally
            {
                RemoveIsBusy();
            }
            return data;
        }

        #endregion

        #region Event Handler

        /// <summary>
        /// Any HeaderDetail property change re-evaluates SaveCommand's CanExecute.
        /// </summary>
        private void HeaderDetail_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// Raised by HeaderDetail's GetDetails event; copies Name and Description from the loaded
        /// record whose year matches the new EffectiveFrom, so a clone takes its texts from the
        /// source year.
        /// </summary>
        private void EffectiveFromDateChanged()
        {
            if (_headerDetailsList != null && HeaderDetail != null)
            {
                var headerDetail = _headerDetailsList.FirstOrDefault(x => x.EffectiveFrom.GetValueOrDefault().Year == HeaderDetail.EffectiveFrom.GetValueOrDefault().Year);
                if (headerDetail != null)
                {
                    HeaderDetail.Name = headerDetail.Name;
                    HeaderDetail.Description = headerDetail.Description;
                }
            }
        }
        #endregion

        #region Private Method
        /// <summary>
        /// Loads every year for the current header and type ids; the request sets no Year, so the
        /// result is not limited to one year.
        /// </summary>
        private async Task GetHeaderDetailsList()
        {
            // Drops the previous list first, so a cancelled load leaves the list null rather than
            // stale.
            if (_headerDetailsList != null)
            {
                _headerDetailsList.Clear();
                _headerDetailsList = null;
            }
            var budgetMaintainerHeaderRequest = new BudgetMaintainerHeaderRequest()
            {
                Identifier = _headerId,
                WagesScaleTypesId = _wageScaleTypeId,
            };
            AddIsBusy();
            try
            {
                // This group decides which lookup runs; it lists MaintainerHeaderActions.Edit
                // where GetHeaderDetails lists EditWagesHeader.
                List<MaintainerHeaderActions?> wagesScaleHeaderActions = new List<MaintainerHeaderActions?>()
                {
                    MaintainerHeaderActions.AddWagesHeader,
                    MaintainerHeaderActions.CloneWagesHeader,
                    MaintainerHeaderActions.Edit
                };
                List<MaintainerHeaderActions?> wagesScaleTypeHeaderActions = new List<MaintainerHeaderActions?>()
                { 
                    MaintainerHeaderActions.AddWagesTypeHeader,
                    MaintainerHeaderActions.CloneWagesTypeHeader,
                    MaintainerHeaderActions.EditWagesTypeHeader
                };
                if (wagesScaleHeaderActions.Contains(Actions))
                {
                    _headerDetailsList = await VMService.DataService.AccountsServiceCoreAPI.GetWageScaleHeaderDetails(budgetMaintainerHeaderRequest, GetCurrentCancellationToken());
                }
                else if (wagesScaleTypeHeaderActions.Contains(Actions))
                {
                    _headerDetailsList = await VMService.DataService.AccountsServiceCoreAPI.GetWageScaleTypeHeaderDetails(budgetMaintainerHeaderRequest, GetCurrentCancellationToken());
                }
            }
            catch (OperationCanceledException)
            {
                // On cancellation StartDate and EndDate keep their previous values.
                return;
            }
            finally
            {
                RemoveIsBusy();
            }
            // Sets the allowed date range from the loaded years, e.g. records effective 1 Apr 2021
            // and 1 Apr 2023 give StartDate 1 Apr 2021 and EndDate 1 Apr 2023.
            if (_headerDetailsList != null && _headerDetailsList.Any())
            {
                StartDate = _headerDetailsList.Select(x => x.EffectiveFrom).Min();
                EndDate = _headerDetailsList.Select(x => x.EffectiveFrom).Max();
            }
        }
        /// <summary>
        /// Adds the year rule used by the clone actions: a year must be chosen, and for
        /// CloneWagesHeader that year must already exist in the loaded list.
        /// </summary>
        private void AddValidations()
        {
            AddPropertyValidation(() => SelectedYear, () =>
            {
                if (!SelectedYear.HasValue)
                {
                    return "Year is mandatory.";
                }
                else
                {
                    // The existence check is skipped until the list has loaded, so the rule can
                    // only fail for a missing year once data is present.
                    if (Actions == MaintainerHeaderActions.CloneWagesHeader && _headerDetailsList != null)
                    {
                        var hd = _headerDetailsList.FirstOrDefault(x => x.EffectiveFrom.GetValueOrDefault().Year == SelectedYear.GetValueOrDefault().Year);
                        if (hd == null)
                        {
                            return "No data found to clone for selected year";
                        }
                    }
                }
                return null;
            });
        }
        #endregion

        #region Override Methods
        /// <summary>
        /// Reads parameters, rebuilds HeaderDetail and sets it up for the action; a missing
        /// "Action" key defaults to Add, while a non-dictionary parameter leaves the earlier action
        /// and ids in place.
        /// </summary>
        public override async Task RefreshAsync(object parameter)
        {
            Dictionary<string, object> inputParameters = parameter as Dictionary<string, object>;
            if (inputParameters != null)
            {
                // Action 
                if (inputParameters.ContainsKey("Action"))
                {
                    // A value that is not a MaintainerHeaderActions gives null here, which keeps
                    // the earlier title and matches none of the action groups below.
                    Actions = inputParameters["Action"] as MaintainerHeaderActions?;
                    if (Actions.HasValue)
                    { Title = EvraTo.DataServices.Shared.Enumerations.EnumsHelper.GetDescription(Actions.GetValueOrDefault()); }
                }
                // if no parameter present
                else { Actions = MaintainerHeaderActions.Add; }

                // HeaderId
                if (inputParameters.ContainsKey("HeaderId"))
                {
                    _headerId = Convert.ToString(inputParameters["HeaderId"]);
                }
                if (inputParameters.ContainsKey("WagescaleTypeId"))
                {
                    _wageScaleTypeId = Convert.ToString(inputParameters["WagescaleTypeId"]);
                }
            }
            // Detaches and cleans up the previous detail before a new one is built, so a repeated
            // refresh does not leave handlers on the old instance.
            if (HeaderDetail != null)
            {
                HeaderDetail.PropertyChanged -= new PropertyChangedEventHandler(HeaderDetail_PropertyChanged);
                HeaderDetail.Cleanup();
                HeaderDetail = null;
            }
            // For Edit
            if (!string.IsNullOrWhiteSpace(_headerId) || !string.IsNullOrWhiteSpace(_wageScaleTypeId))
            {
                // Edit path: loads the record for the given ids and wraps the first result; an
                // empty result passes null to the detail view model.
                var bd = await GetHeaderDetails(new BudgetMaintainerHeaderRequest()
                {
                    Identifier = _headerId,
                    WagesScaleTypesId= _wageScaleTypeId,
                }, Actions);
                var budgetMaintainerHeaderDetailEntity = bd.FirstOrDefault();
                HeaderDetail = new BudgetMaintainerHeaderDetailViewModel(budgetMaintainerHeaderDetailEntity, NavigationContext, false);
                if (HeaderDetail != null)
                {
                    // Falls back to Description when the loaded record has no Name.
                    HeaderDetail.Name = HeaderDetail.Name == null ? HeaderDetail.Description : HeaderDetail.Name;
                }
            }
            // For Add / Clone
            else
            {
                // No id was given, so add and clone start from an empty entity.
                HeaderDetail = new BudgetMaintainerHeaderDetailViewModel(new BudgetMaintainerHeaderDetail(), NavigationContext, false);
            }
            HeaderDetail.PropertyChanged += new PropertyChangedEventHandler(HeaderDetail_PropertyChanged);
            HeaderDetail.GetDetails += new Action(EffectiveFromDateChanged);

            // Clone actions: validation is registered, the detail is marked active and cloning,
            // the audit type is set, and the year list that SelectedYear and the validation rely
            // on is loaded.
            if (new List<MaintainerHeaderActions?>() { MaintainerHeaderActions.CloneWagesHeader, MaintainerHeaderActions.Clone, MaintainerHeaderActions.CloneWagesTypeHeader }.Contains(Actions))
            {
                AddValidations();
                HeaderDetail.IsActive = true;
                HeaderDetail.IsCloning = true;
                if (Actions.Equals(MaintainerHeaderActions.CloneWagesHeader))
                {
                    HeaderDetail.AuditLogEventType = EvraTo.DataServices.Shared.Enumerations.Common.BudgetAuditLogEventType.WageScalesAssumptionsCloned;
                }
                else if (Actions.Equals(MaintainerHeaderActions.Clone))
                {
                    HeaderDetail.AuditLogEventType = EvraTo.DataServices.Shared.Enumerations.Common.BudgetAuditLogEventType.WageScalesAssumptionsCloned;
                }
                else if (Actions.Equals(MaintainerHeaderActions.CloneWagesTypeHeader))
                {
                    HeaderDetail.AuditLogEventType = EvraTo.DataServices.Shared.Enumerations.Common.BudgetAuditLogEventType.WageScaleTypeAssumptionCloned;
                }
                await GetHeaderDetailsList();
            }
            else if (new List<MaintainerHeaderActions?>() { MaintainerHeaderActions.Add, MaintainerHeaderActions.AddWagesHeader, MaintainerHeaderActions.AddWagesTypeHeader }.Contains(Actions))
            {
                HeaderDetail.IsActive = true;
                if (Actions.Equals(MaintainerHeaderActions.Add))
                {
                    HeaderDetail.AuditLogEventType = EvraTo.DataServices.Shared.Enumerations.Common.BudgetAuditLogEventType.WageScalesAssumptionsAdded;
                }
                else if (Actions.Equals(MaintainerHeaderActions.AddWagesHeader))
                {
                    HeaderDetail.AuditLogEventType = EvraTo.DataServices.Shared.Enumerations.Common.BudgetAuditLogEventType.WageScalesAssumptionsAdded;
                }
                else if (Actions.Equals(MaintainerHeaderActions.AddWagesTypeHeader))
                {
                    HeaderDetail.AuditLogEventType = EvraTo.DataServices.Shared.Enumerations.Common.BudgetAuditLogEventType.WageScaleTypeAssumptionAdded;
                }
            }
            else if (new List<MaintainerHeaderActions?>() { MaintainerHeaderActions.Edit, MaintainerHeaderActions.EditWagesHeader, MaintainerHeaderActions.EditWagesTypeHeader }.Contains(Actions))
            {
                if (Actions.Equals(MaintainerHeaderActions.Edit))
                {
                    HeaderDetail.AuditLogEventType = EvraTo.DataServices.Shared.Enumerations.Common.BudgetAuditLogEventType.WageScalesAssumptionsUpdated;
                }
                else if (Actions.Equals(MaintainerHeaderActions.EditWagesHeader))
                {
                    HeaderDetail.AuditLogEventType = EvraTo.DataServices.Shared.Enumerations.Common.BudgetAuditLogEventType.WageScalesAssumptionsUpdated;
                }
                else if (Actions.Equals(MaintainerHeaderActions.EditWagesTypeHeader))
                {
                    HeaderDetail.AuditLogEventType = EvraTo.DataServices.Shared.Enumerations.Common.BudgetAuditLogEventType.WageScaleTypeAssumptionUpdated;
                }
            }
            // Called last, after every initial assignment above has been made to HeaderDetail.
            HeaderDetail.SetStartMarkDirty();
        }
        /// <summary>
        /// Closing is blocked while this view model or its navigation context is busy, such as
        /// during a service call.
        /// </summary>
        public override bool CanClose()
        {
            return NavigationContext != null && !NavigationContext.IsBusy && !IsBusy;
        }
        /// <summary>
        /// Refreshes SaveCommand before the base class refreshes its own commands.
        /// </summary>
        public override void RaiseCommandChanges()
        {
            if (SaveCommand != null) { SaveCommand.RaiseCanExecuteChanged(); }
            base.RaiseCommandChanges();
        }
        /// <summary>
        /// The dirty state feeds CanSave, so every change re-evaluates the Save button.
        /// </summary>
        protected override void OnIsDirtyChanged()
        {
            RaiseCommandChanges();
        }
        /// <summary>
        /// Drops the loaded years, detaches and cleans up HeaderDetail, and resets the action and
        /// the cached command before the base cleanup.
        /// </summary>
        public override void Cleanup()
        {
            if (_headerDetailsList != null) { _headerDetailsList.Clear(); _headerDetailsList = null; }
            if (HeaderDetail != null)
            {
                HeaderDetail.PropertyChanged -= new PropertyChangedEventHandler(HeaderDetail_PropertyChanged);
                HeaderDetail.Cleanup();
                HeaderDetail = null;
            }
            Actions = null;
            _saveCommand = null;
            base.Cleanup();
        }
        #endregion
    }
}
